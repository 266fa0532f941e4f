/*
 * Holds the visuals for one item state, set up in the inspector. Play shows the state's objects
 * and starts its animations, Stop hides them and stops the animations, and JackpotItemView applies
 * the two font materials when it switches to this state.
 */
using System;
using org.ElvoMex.Tools.Anims.AnimCore;
using UnityEngine;

namespace RocketGame.UI.Jp
{
	[Serializable]
	public class JackpotItemState
	{
		public EJackpotItemState Type;
		public Material FontMaterialValue;
		public Material FontMaterialName;
		public GameObject[] StateObjects;
		public AxAnim[] Anims;

		public void Play()
		{
			foreach (var o in StateObjects)
			{
				o.gameObject.SetActive(true);
			}
			
			foreach (var anim in Anims)
			{
				anim.Play();
			}
		}

		public void Stop()
		{
			foreach (var o in StateObjects)
			{
				o.gameObject.SetActive(false);
			}
			
			foreach (var anim in Anims)
			{
				anim.Stop();
			}
		}
	}
}
