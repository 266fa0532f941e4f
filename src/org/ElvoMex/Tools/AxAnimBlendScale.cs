/*
 * Scales this object's local scale between _from and _to by the blend value; Init caches its
 * Transform.
 */
using UnityEngine;

namespace org.ElvoMex.Tools
{
    public class AxAnimBlendScale : AxAnimBlend
    {
        [SerializeField] Vector3 _from;
        [SerializeField] Vector3 _to;

        Transform _transform;

        protected override void SetValues(float f)
        {
            _transform.localScale = Vector3.Lerp(_from, _to, f);
        }

        protected override void Init()
        {
            _transform = GetComponent<Transform>();
        }
    }
}
