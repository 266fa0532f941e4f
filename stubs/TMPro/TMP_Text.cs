// Stand-in for TextMeshPro: TMP_Text and its UI component, holding what the text shows (nothing is drawn).
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
	public abstract class TMP_Text : MaskableGraphic
	{
		public virtual string text { get; set; }
		public Material fontMaterial { get; set; }
		public float fontSize { get; set; } = 36f;
		public VertexGradient colorGradient { get; set; }
	}

	public class TextMeshProUGUI : TMP_Text { }

	public struct VertexGradient
	{
		public Color topLeft, topRight, bottomLeft, bottomRight;
	}
}
