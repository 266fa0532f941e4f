// Stand-in for Unity: uGUI layout. The player loop runs the passes of every active LayoutGroup each frame
// (horizontal input, horizontal set, vertical input, vertical set), as the layout system would.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	[Serializable]
	public class RectOffset
	{
		public RectOffset() { }
		public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }
	}
}

namespace UnityEngine.UI
{
	public abstract class LayoutGroup : UIBehaviour
	{
		private readonly List<RectTransform> _rectChildren = new List<RectTransform>();

		public RectOffset padding { get; set; } = new RectOffset();
		public TextAnchor childAlignment { get; set; }
		protected RectTransform rectTransform => (RectTransform)transform;
		/// <summary>The active RectTransform children, as the last CalculateLayoutInputHorizontal found them.</summary>
		protected List<RectTransform> rectChildren => _rectChildren;

		public virtual void CalculateLayoutInputHorizontal()
		{
			_rectChildren.Clear();
			foreach (var child in transform.children)
				if (child is RectTransform r && r.gameObject.activeInHierarchy) _rectChildren.Add(r);
		}

		public abstract void CalculateLayoutInputVertical();
		public abstract void SetLayoutHorizontal();
		public abstract void SetLayoutVertical();

		/// <summary>Where content of that size starts on the axis, after padding, placed by childAlignment.</summary>
		protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
		{
			float required = requiredSpaceWithoutPadding + (axis == 0 ? padding.left + padding.right : padding.top + padding.bottom);
			float surplus = rectTransform.rect.size[axis] - required;
			float alignment = (axis == 0 ? (int)childAlignment % 3 : (int)childAlignment / 3) * 0.5f;
			return (axis == 0 ? padding.left : padding.top) + surplus * alignment;
		}

		/// <summary>Anchors the child at the top-left and sets its position from that edge and its size.</summary>
		protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size) => rect?.SetInsetFromLeftOrTop(axis, pos, size);
	}

	public class LayoutElement : UIBehaviour
	{
		public float preferredWidth { get; set; } = -1f;
	}

	public static class LayoutRebuilder
	{
		public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) => Rebuild(layoutRoot.GetComponentsInChildren<LayoutGroup>());

		internal static void Rebuild(IEnumerable<LayoutGroup> groups)
		{
			var active = groups.Where(g => g.isActiveAndEnabled).ToList();
			active.ForEach(g => g.CalculateLayoutInputHorizontal());
			active.ForEach(g => g.SetLayoutHorizontal());
			active.ForEach(g => g.CalculateLayoutInputVertical());
			active.ForEach(g => g.SetLayoutVertical());
		}
	}
}
