/*
 * Moves this object between the world positions of pointStart and pointEnd, read at every step so
 * moving targets are followed.
 */
using org.ElvoMex.Extensions;
using UnityEngine;

namespace org.ElvoMex.Tools
{
    public class AxAnimBlendPos : AxAnimBlend
    {
        [SerializeField] protected Transform pointStart;
        [SerializeField] protected Transform pointEnd;

        private Transform _transform;
        
        protected override void SetValues(float f)
        {
            _transform.position = Vector3.Lerp(pointStart.position, pointEnd.position, f);
        }

        protected override void Init()
        {
            _transform = GetComponent<Transform>();
        }
    }
}
