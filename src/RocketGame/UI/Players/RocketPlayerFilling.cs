/*
 * Switches the player's coloured fill panels by state. Each configured item lists the states it
 * covers. When a state change moves to a different item's list, the CanvasGroup alpha follows
 * closeAnim, the panels are swapped, and then alpha follows openAnim. All three steps are queued
 * on one Path so they run in order. States covered by the same item cause no animation or swap.
 */
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools;
using RocketGame.Game;
using UnityEngine;
using UnityEngine.UI;

namespace RocketGame.UI.Players
{
    public class RocketPlayerFilling : MonoBehaviourTool, IPlayerStateSubscriber
    {
		/// <summary>
		/// Starts as an empty list that no item's list can equal by reference, so the first
		/// SetState always runs and plays the close animation.
		/// </summary>
		private List<EPilotPlayerStateType> _currentTypes = new List<EPilotPlayerStateType>();

        #region Serialize Fields

        [SerializeField]
        private List<PilotPlayerStatusFillingData> items;

        public AnimationCurve openAnim;
        public AnimationCurve closeAnim;

        public float timeAnim;

        public CanvasGroup alpha;

        #endregion


        #region  IPlayerStateSubscriber implementation

        public void SetState(EPilotPlayerStateType panelType)
        {
			// Takes the first item covering the state, or null if none does. The check below
			// compares list references, so two items with equal contents still count as different.
			List<EPilotPlayerStateType> newTypes = items.FirstOrDefault(t => t.types.Contains(panelType))?.types;

			if (_currentTypes == newTypes)
			{
				return;
			}

			// A new Path replaces whatever sequence was queued before.
			Path = CPath.Create();
			
			// Going from an uncovered state skips the close, and going to one skips the open, so
			// alpha then stays where the last curve left it.
			if (_currentTypes != null)
			{
				AnimClose();
			}

			Path.Action(()=>OpenPanel(panelType));

			if (newTypes != null)
			{
				AnimOpen();
			}
			
			_currentTypes = newTypes;
        }

        #endregion


        #region Actions

        /// <summary>
        /// Closes every item first, then opens every item that covers the state. So several items
        /// can open even though SetState only compares against the first.
        /// </summary>
        private void OpenPanel(EPilotPlayerStateType panelType)
        {
            // Текущая панель игрока
            foreach (PilotPlayerStatusFillingData panel in items)
            {
                panel.Close();
            }
            foreach (PilotPlayerStatusFillingData panel in items)
            {
                if (panel.types.Contains(panelType))
                {
                    panel.Open();
                }
            }
        }

        #endregion


        #region Animations

        private void AnimOpen()
        {
            EasingPath.EasingLinear(Path, timeAnim, 0, 1, f => { SetAlpha(openAnim.Evaluate(f)); });
        }

        private void AnimClose()
        {
	        EasingPath.EasingLinear(Path, timeAnim, 0, 1, f => { SetAlpha(closeAnim.Evaluate(f)); });
        }

        private void SetAlpha(float value)
        {
            alpha.alpha = value;
        }

        #endregion


        #region Classes

        [System.Serializable]
        private class PilotPlayerStatusFillingData
        {
            public List<EPilotPlayerStateType> types;
            public GameObject[] panels;
            public GameObject[] revertPanels;
            public Image image;
            public Image[] addImages;
            public Color color;


            #region actions

            /// <summary>
            /// image and addImages are not null-checked, so every item must have them assigned.
            /// </summary>
            public void Open()
            {
                if (panels != null)
                {
                    for (int i = 0; i < panels.Length; i++)
                    {
                        panels[i].SetActive(true);
                    }
                }

                if (revertPanels != null)
                {
                    for (int i = 0; i < revertPanels.Length; i++)
                    {
                        revertPanels[i].SetActive(false);
                    }
                }

                image.color = color;
                for (int i = 0; i < addImages.Length; i++)
                {
                    addImages[i].color = color;
                }
            }

            /// <summary>
            /// Only toggles objects; colours set by Open are left as they are.
            /// </summary>
            public void Close()
            {
                if (panels != null)
                {
                    for (int i = 0; i < panels.Length; i++)
                    {
                        panels[i].SetActive(false);
                    }
                }

                if (revertPanels != null)
                {
                    for (int i = 0; i < revertPanels.Length; i++)
                    {
                        revertPanels[i].SetActive(true);
                    }
                }
            }

            #endregion
        }

        #endregion
    }
}
