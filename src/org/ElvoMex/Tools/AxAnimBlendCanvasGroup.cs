/*
 * Fades a CanvasGroup by lerping its alpha from _start to _end with the blend value.
 */
using UnityEngine;

namespace org.ElvoMex.Tools
{
	public class AxAnimBlendCanvasGroup : AxAnimBlend
	{
		[SerializeField] CanvasGroup _canvasGroup;

		[SerializeField] protected float _start, _end;

		protected override void SetValues(float f)
		{
			_canvasGroup.alpha = Mathf.Lerp(_start, _end, f);
		}
	}
}
