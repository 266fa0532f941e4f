/*
 * Concrete player view. It adds feedback on device button presses and drives the Show bool of a
 * ring Animator for the win sequence run by the base class. It also passes border layout to
 * RocketPlayerBorders together with its own RectTransform width.
 */
using org.ElvoMex.Core;
using SolreTec;
using SolreTec.Common;
using SolreTec.Common.Device;
using UnityEngine;

namespace RocketGame.UI.Players
{
    public class RocketPlayer : ARocketPlayer
    {
        /// <summary>
        /// The hash is computed once, so SetBool does not hash the string on every call.
        /// </summary>
        private static readonly int Show = UnityEngine.Animator.StringToHash("Show");

        #region Serialize fields

        [SerializeField]
        private RocketPlayerInputAnim inputAnim;

        [SerializeField]
        private Animator winAnimRings;

        [SerializeField]
        private RocketPlayerBorders _playerBorders;

        #endregion

        private RectTransform _playerRect;


        public RocketPlayer()
        {
            AddAwake(InitComponents);
        }

        private void InitComponents()
        {
            // Cached at awake. SetBorderSettings reads its width, so it must not be called before
            // awake.
            _playerRect = GetComponent<RectTransform>();
        }


        #region Bindings

        protected override void Bind()
        {
            base.Bind();

            // Устройство нажало кнопку
            Model.EventManager.Bind<ECustomInputCode, bool>(CommonUtils.Event(Index, "DeviceBtn"), OnDeviceEvent);
        }

        protected override void Unbind()
        {
            base.Unbind();

            Model.EventManager.UnBind<ECustomInputCode, bool>(CommonUtils.Event(Index, "DeviceBtn"), OnDeviceEvent);
        }

        #endregion

        #region Virtual

        protected override void StartWinAnim()
        {
            winAnimRings.SetBool(Show, true);
        }

        protected override void EndWinAnim()
        {
            // Base EndWinAnim is empty here, but calling it keeps any later base behaviour.
            base.EndWinAnim();
            winAnimRings.SetBool(Show, false);
        }

        #endregion

        public void SetBorderSettings(int playerAll, int indexThis, float areaWidth)
        {
            _playerBorders.SetBorderSettings(playerAll, indexThis, areaWidth, _playerRect.rect.width);
        }


        #region Events

        /// <summary>
        /// Both press and release call ClickEvent, since down is ignored. The code value is not
        /// used either.
        /// </summary>
        protected void OnDeviceEvent(ECustomInputCode code, bool down)
        {
            ClickEvent(code);
        }


        private void ClickEvent(ECustomInputCode code)
        {
            // inputAnim is optional; without it a press has no visual effect.
            if (inputAnim != null)
            {
                inputAnim.Show();
            }
        }

        #endregion
    }
}
