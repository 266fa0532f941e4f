// Stand-in for spine-unity (Spine.Unity): SkeletonGraphic holding its Skeleton, the slot colour extension and the SpineSlot attribute.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
	public class SkeletonGraphic : MaskableGraphic
	{
		[NonSerialized] private Skeleton _skeleton;

		public Skeleton Skeleton => _skeleton ??= new Skeleton();
	}

	public static class SkeletonExtensions
	{
		public static Color GetColor(this Slot s) => new Color(s.R, s.G, s.B, s.A);
	}

	/// <summary>Names the field holding the skeleton whose slot names the inspector offers.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class SpineSlot : Attribute
	{
		public readonly string dataField;

		public SpineSlot(string dataField = "") => this.dataField = dataField;
	}
}
