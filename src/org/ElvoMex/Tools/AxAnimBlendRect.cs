/*
 * Variant of the position blend that works in local space on a RectTransform, optionally extending
 * the path by half the rect's size at each end.
 */
using org.ElvoMex.Extensions;
using UnityEngine;

namespace org.ElvoMex.Tools
{
    [RequireComponent(typeof(RectTransform))]
    public class AxAnimBlendRect : AxAnimBlendPos
    {
        [SerializeField] protected bool addOffsetFromSizeX;
        [SerializeField] protected bool addOffsetFromSizeY, invertOffsetX, invertOffsetY;
        
        private RectTransform _rt;
        
        private Vector3 _offset;
        
        protected override void Start()
        {
            base.Start();
            _offset = Vector3.zero;
            // A 200-wide rect with addOffsetFromSizeX gives _offset.x 100: the start shifts by
            // -100 on x and the end by +100, and invertOffsetX swaps the directions. Until Start
            // runs, the offset is zero.
            if (addOffsetFromSizeX)
                _offset.x = _rt.rect.size.x / 2;
            if (addOffsetFromSizeY)
                _offset.y = _rt.rect.size.y / 2;
            if (invertOffsetX)
                _offset.x *= -1;
            if (invertOffsetY)
                _offset.y *= -1;
            
        }
        protected override void SetValues(float f)
        {
            _rt.localPosition = Vector3.Lerp(pointStart.localPosition - _offset, pointEnd.localPosition + _offset, f);
        }

        protected override void Init()
        {
            base.Init();
            _rt = GetComponent<RectTransform>();
        }
    }
}
