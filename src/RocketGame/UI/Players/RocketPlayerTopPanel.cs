/*
 * Shows the top panel that matches the player's state, one GameObject per configured state. While
 * switching, it animates the container's Y scale: close, swap, then open, queued on one Path. A
 * panel can list DontDisableTypes; moving from it to one of those states records the new state but
 * skips both the animation and the swap. Empty counts as no panel.
 */
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools;
using RocketGame.Game;
using UnityEngine;

namespace RocketGame.UI.Players
{
    public class RocketPlayerTopPanel : MonoBehaviourTool, IPlayerStateSubscriber
    {
        #region Serialize Fields

        [SerializeField]
        // Все панели верхнего меню
        private List<PilotPlayerTopPanelItem> panels;

        // Контейнер верхних панелей
        public GameObject topPanelContainer;

        [SerializeField]
        public AnimationCurve openAnim;

        [SerializeField]
        public AnimationCurve closeAnim;

        [SerializeField]
        public float timeAnim;

        #endregion

        // Текущая панель верхнего меню
        private EPilotPlayerStateType _currentTopPanel;


        public RocketPlayerTopPanel()
        {
            AddAwake(AwakeThis);
        }


        #region Mono

        private void AwakeThis()
        {
            // Starts at the close curve's end value, so the container begins in its closed scale.
            SetScaleY(closeAnim.Evaluate(1));
        }

        #endregion


        #region IPlayerStateSubscriber implementation

        public void SetState(EPilotPlayerStateType panelType)
        {
            if (panelType == _currentTopPanel)
            {
                return;
            }

            Path = CPath.Create();
            // If the current panel lists the new state, nothing switches and the old panel stays
            // visible. If no item matches the current state, the null result is not true, so
            // switching goes ahead.
            if (panels.FirstOrDefault(p => p.panelType == _currentTopPanel)?.DontDisableTypes.Contains(panelType) != true)
            {
                if (_currentTopPanel != EPilotPlayerStateType.Empty)
                {
                    AnimClose();
                }

                // Переключение
                Path.Action(() => OpenPanel(panelType));

                if (panelType != EPilotPlayerStateType.Empty)
                {
                    AnimOpen();
                }
            }

            // Recorded even when switching was skipped, so later changes compare against this
            // state.
            _currentTopPanel = panelType;
        }

        #endregion


        #region Actions

        private void OpenPanel(EPilotPlayerStateType panelType)
        {
            foreach (PilotPlayerTopPanelItem info in panels)
            {
                // Only items whose type equals the state are activated, so a state with no item
                // hides every panel.
                info.panel.SetActive(info.panelType == panelType);
            }
        }

        #endregion


        #region Animations

        private void AnimOpen()
        {
            EasingPath.EasingLinear(Path, timeAnim, 0, 1, f => { SetScaleY(openAnim.Evaluate(f)); });
        }

        private void AnimClose()
        {
            EasingPath.EasingLinear(Path, timeAnim, 0, 1, f => { SetScaleY(closeAnim.Evaluate(f)); });
        }

        private void SetScaleY(float value)
        {
            // Y comes from the curve, but X and Z are copied from this component's own transform,
            // not from the container's.
            topPanelContainer.transform.localScale = transform.localScale.SetY(value);
        }

        #endregion


        #region Classes

        [System.Serializable]
        private class PilotPlayerTopPanelItem
        {
            public EPilotPlayerStateType panelType;
            public GameObject panel;
            public EPilotPlayerStateType[] DontDisableTypes;
        }

        #endregion
    }
}
