// Stand-in for the Spine runtime (spine-csharp): a skeleton's slots with their colours; nothing is animated.
using System.Collections.Generic;

namespace Spine
{
	public class Skeleton
	{
		public List<Slot> Slots { get; } = new List<Slot>();

		/// <summary>The slot of that name, or null.</summary>
		public Slot FindSlot(string slotName) => Slots.Find(s => s.Name == slotName);
	}

	public class Slot
	{
		public Slot(string name) => Name = name;

		public string Name { get; }
		public float R { get; set; } = 1f;
		public float G { get; set; } = 1f;
		public float B { get; set; } = 1f;
		public float A { get; set; } = 1f;
	}
}
