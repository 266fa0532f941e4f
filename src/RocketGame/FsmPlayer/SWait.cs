/*
 * Waiting state for a player with no active bet in the current flight. Entry clears PlayBet and
 * marks the player Empty. Bet-size keys still work under a throttle, but the first button does
 * nothing here. Every 0.3 s, and on each OnPlayerBetRefresh event, it looks for a server bet for
 * this player. If one is found it adopts it and jumps to Play, Take or Lose by status, and
 * SetBetState returns to Ready when betting opens.
 */
using System;
using SolreTec.Common;
using SolreTec.Common.Device;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Tools;

namespace RocketGame.FsmPlayer
{
    public class SWait : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Wait"; }
        }
        
        private DateTime _lastClick = DateTime.Now;

        public SWait(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(EnterThis);
            AddLoop(CheckBets, 0.3f);

            Bind<ECustomInputCode, bool>("OnDeviceEvent", OnDeviceEvent);
            Bind("OnPlayerBetRefresh", CheckBets);
        }

        protected void EnterThis()
        {
            Model.Set(Field("PlayBet"), 0L);
            Status = EPilotPlayerStateType.Empty;
        }
        
        public void OnDeviceEvent(ECustomInputCode key, bool value)
        {
            // The throttle runs before the value check, so any event arriving within
            // DetectInactiveSeconds milliseconds of the last accepted key is dropped, whatever its
            // value.
            if ((DateTime.Now - _lastClick).TotalMilliseconds < DetectInactiveSeconds) return;
            if (value) return;
            _lastClick = DateTime.Now;

            switch (key)
            {
                case ECustomInputCode.SecondButton:
                    Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
                    Model.EventManager.Invoke(SolreTec.CommonUtils.Field(PlayerIndex, "OnBetAnim"));
                    _lastClick = DateTime.Now;
                    BetIndex += 1;
                    break;
                case ECustomInputCode.ScrollMoveDown:
                    Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
                    Model.EventManager.Invoke(SolreTec.CommonUtils.Field(PlayerIndex, "OnBetAnim"));
                    BetIndex -= 1;
                    break;
                case ECustomInputCode.ScrollMoveUp:
                    Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
                    Model.EventManager.Invoke(SolreTec.CommonUtils.Field(PlayerIndex, "OnBetAnim"));
                    BetIndex += 1;
                    break;
            }
        }

        public void OnPlayerBetRefresh(MwBet bet)
        {
            PlayerLogWarn($"FOUND INCORRECTLY HANDLE BET in Wait state: {bet}");
            Stats.AddStat("BetIncorrectlyHandleStateWait", 1);
            PilotBet = bet;
            // Statuses other than these three leave the state unchanged, though PilotBet has
            // already been replaced.
            switch (bet.Status)
            {
                case MwBetStatus.Accept:
                    Parent.Change("Play");
                    break;
                case MwBetStatus.Win:
                    Parent.Change("Take");
                    break;
                case MwBetStatus.Lose:
                    Parent.Change("Lose");
                    break;
            }
        }

        protected override void SetBetState()
        {
            Parent.Change("Ready");
        }

        protected void CheckBets()
        {
            // Bound directly to the OnPlayerBetRefresh event, so the event triggers a fresh lookup
            // instead of supplying a bet.
            if (TryFindPlayerBet(out MwBet bet))
                OnPlayerBetRefresh(bet);
        }
    }
}
