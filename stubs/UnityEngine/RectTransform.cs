// Stand-in for Unity: RectTransform, a rectangle placed by anchors, pivot and size inside its parent's rectangle.
namespace UnityEngine
{
	public sealed class RectTransform : Transform
	{
		public enum Axis { Horizontal, Vertical }

		private float _z;

		public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);
		public Vector2 anchoredPosition { get; set; }

		/// <summary>The pivot's place in the parent: its anchor reference point plus anchoredPosition.</summary>
		public override Vector3 localPosition
		{
			get
			{
				var a = AnchorPoint();
				return new Vector3(a.x + anchoredPosition.x, a.y + anchoredPosition.y, _z);
			}
			set
			{
				var a = AnchorPoint();
				anchoredPosition = new Vector2(value.x - a.x, value.y - a.y);
				_z = value.z;
			}
		}

		public Rect rect
		{
			get
			{
				var p = ParentRect;
				float w = sizeDelta.x + p.width * (anchorMax.x - anchorMin.x), h = sizeDelta.y + p.height * (anchorMax.y - anchorMin.y);
				return new Rect(-pivot.x * w, -pivot.y * h, w, h);
			}
		}

		private Rect ParentRect => parent is RectTransform p ? p.rect : default;

		private Vector2 AnchorPoint()
		{
			var p = ParentRect;
			return new Vector2(p.x + p.width * (anchorMin.x + (anchorMax.x - anchorMin.x) * pivot.x),
				p.y + p.height * (anchorMin.y + (anchorMax.y - anchorMin.y) * pivot.y));
		}

		public void SetSizeWithCurrentAnchors(Axis axis, float size)
		{
			var p = ParentRect.size;
			var d = sizeDelta;
			int i = (int)axis;
			d[i] = size - p[i] * (anchorMax[i] - anchorMin[i]);
			sizeDelta = d;
		}

		/// <summary>Places the rectangle at inset from the parent's left (axis 0) or top (axis 1) edge.</summary>
		internal void SetInsetFromLeftOrTop(int axis, float inset, float size)
		{
			Vector2 min = anchorMin, max = anchorMax, d = sizeDelta, pos = anchoredPosition;
			min[axis] = max[axis] = axis;
			d[axis] = size;
			pos[axis] = axis == 0 ? inset + size * pivot.x : -inset - size * (1 - pivot.y);
			anchorMin = min;
			anchorMax = max;
			sizeDelta = d;
			anchoredPosition = pos;
		}
	}
}
