/*
 * Tints a UI Graphic between colorStart and colorEnd by the blend value.
 */
using org.ElvoMex.Core.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace org.ElvoMex.Tools
{
	[RequireComponent(typeof(Graphic))]
	public class AxAnimGraphicTwoColor : AxAnimBlend
	{
		[SerializeField] private Color colorStart;
		[SerializeField] private Color colorEnd;
		[SerializeField] private bool onlyAlpha;
		
		private Graphic _graphic;
		
		protected override void SetValues(float f)
		{
			// With onlyAlpha, only the alpha is lerped and passed to SetA on the current color;
			// otherwise the whole colors are lerped.
			_graphic.color = onlyAlpha ? _graphic.color.SetA(Mathf.Lerp(colorStart.a, colorEnd.a, f))  : 
				Color.Lerp(colorStart, colorEnd, f);
		}

		protected override void Init()
		{
			_graphic = GetComponent<Graphic>();
		}
	}
}
