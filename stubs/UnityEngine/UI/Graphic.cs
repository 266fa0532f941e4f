// Stand-in for Unity: uGUI graphics (colour, material, sprite kept as state; nothing is drawn).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public abstract class Graphic : UIBehaviour
	{
		private Material _material;

		public virtual Color color { get; set; } = Color.white;
		public virtual Material material { get => _material ??= new Material(); set => _material = value; }
	}

	public abstract class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
	}
}
