/*
 * Builds one seat's player FSM and runs the seat's win-sum effect. OnManDropPlayer starts the sum
 * for this seat. A status listener, bound in Bind and removed in Unbind, stops the sum once the
 * status leaves Win and WinInfo; _winSumShown links the two.
 */
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Tools;
using RocketGame.FsmPlayer;
using RocketGame.UI.Players;
using SolreTec;
using SolreTec.SingleGameCommon.Players;
using UnityEngine;

namespace RocketGame
{
    /// <summary>A seat of the terminal: the rocket player's FSM, and the seat's views that nothing else drives.</summary>
    public class RocketPlayerMain : PlayerMain
    {
        #region Serialize fields

        [SerializeField]
        private RocketPlayer _player;

        [SerializeField]
        private WinSumEffectAnim _winSum;

        #endregion

        private bool _winSumShown;

        protected override FSM CreatePlayerFsm(int playerIndex)
        {
            var fsm = new FSM();
            fsm.Add(new SPInit(playerIndex, Model));
            fsm.Add(new SPReady(playerIndex, Model));
            fsm.Add(new SWait(playerIndex, Model));
            fsm.Add(new SBetWait(playerIndex, Model));
            fsm.Add(new SBet(playerIndex, Model));
            fsm.Add(new SCancelBet(playerIndex, Model));
            fsm.Add(new SPlay(playerIndex, Model));
            fsm.Add(new STakeWait(playerIndex, Model));
            fsm.Add(new STakeAuto(playerIndex, Model));
            fsm.Add(new STakeWin(playerIndex, Model));
            fsm.Add(new SLose(playerIndex, Model));
            fsm.Add(new SError(playerIndex, Model));
            return fsm;
        }

        /// <summary>
        /// Seat layout is passed on to the player view unchanged.
        /// </summary>
        public override void SetBorderSettings(int all, int current, float areaWidth) =>
            _player.SetBorderSettings(all, current, areaWidth);

        #region Bindings

        protected override void BindOnStart()
        {
            base.BindOnStart();
            AutoBind<long, string, string, int>("OnManDropPlayer", OnManDropPlayer);
        }

        protected override void Bind()
        {
            base.Bind();
            // The listener's key is built from Index, so it is bound only for a valid Index, and
            // Unbind must build the same key to remove it.
            if (Index >= 0)
                Model.EventManager.Bind(Constants.OnChanged(CommonUtils.Field(Index, "Status")), OnStatusChanged);
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (Index >= 0)
                Model.EventManager.UnBind(Constants.OnChanged(CommonUtils.Field(Index, "Status")), OnStatusChanged);
        }

        #endregion

        #region Events

        // The seat's win (STakeWin) is shown as a sum until the seat leaves its win.
        private void OnManDropPlayer(long win, string playerName, string text, int place)
        {
            // Every seat receives the drop event, and each one keeps only the event whose place
            // matches its Index.
            if (place != Index)
                return;
            // The flag lets OnStatusChanged stop only an effect that this seat started.
            _winSumShown = true;
            _winSum.Play(GameUtils.GetFormattedValueString(win, Model.GetString(CommonUtils.Field(Index, "Currency"))), 0);
        }

        private void OnStatusChanged()
        {
            var status = Model.Get(CommonUtils.Field(Index, "Status"), EPilotPlayerStateType.Empty);
            // Status changes while the sum is hidden, or while the status is still Win or WinInfo,
            // leave it alone; for example, Win then WinInfo keeps the sum, and Empty then stops
            // it.
            if (!_winSumShown || status == EPilotPlayerStateType.Win || status == EPilotPlayerStateType.WinInfo)
                return;
            _winSumShown = false;
            _winSum.Stop();
        }

        #endregion
    }
}
