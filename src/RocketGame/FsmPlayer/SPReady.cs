/*
 * Idle betting state for one player. On entry it clears the previous round's place, PlayBet and
 * PilotBet, checks bet degradation, may replay a stored device key, and tries auto play at once.
 * Button input changes BetIndex or starts a bet, and StartBet moves to BetWait only when the
 * balance covers Bet. A 0.2 s loop keeps trying auto play. A bet found on the server while here
 * jumps straight to Play, and flight or payout sends the player to Wait.
 */
using System;
using SolreTec.Common;
using SolreTec.Common.Device;
using SolreTec.Common.GameComponents.AutoSettings;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using UniRx;

namespace RocketGame.FsmPlayer
{
    public class SPReady : AStatePlayerBaseRocket
    {
        /// <summary>
        /// True after a StartBet attempt failed the balance check. It tells Enter whether a stored
        /// TransparentKey should be replayed as input.
        /// </summary>
        private bool _needCheckTransparentKey;

        public override string StateName
        {
            get { return "Ready"; }
        }

        public SPReady(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            AddLoop(CheckAndAutoPlay, 0.2f);

            Bind("OnPlayerBetRefresh", OnPlayerBetRefresh);
            Bind<ECustomInputCode, bool>("OnDeviceEvent", OnDeviceEvent);
        }

        private DateTime _lastClick = DateTime.Now;



        public void Enter()
        {
            BalanceOffsetStorage.ResetPlace(PlayerIndex);

            Model.Set(Field("PlayBet"), 0L);
            Status = EPilotPlayerStateType.Ready;
            PilotBet = null;

            CheckBetDegradation();

            // The saved key is replayed once, and only if a bet attempt was left unfinished. Both
            // the key and the flag are cleared afterwards so it cannot be replayed again.
            var key = Model.Get(Field("TransparentKey"),
                ECustomInputCode.None);
            if ((key != ECustomInputCode.None) && _needCheckTransparentKey) {
                OnDeviceEvent(key, false);
            }

            Model.Set(Field("TransparentKey"), ECustomInputCode.None);
            _needCheckTransparentKey = false;

            CheckAndAutoPlay();
        }

        public void OnPlayerBetRefresh()
        {
            if (TryFindPlayerBet(out MwBet bet))
            {
                Stats.AddStat("BetIncorrectlyHandleStateReady", 1);
                PlayerLogWarn($"FOUND INCORRECTLY HANDLE BET in READY state: {bet}");
                PilotBet = bet;
                _needCheckTransparentKey = false;
                Parent.Change("Play");
            }
        }

        public void OnDeviceEvent(ECustomInputCode key, bool value)
        {
            // Only events whose value is false are acted on.
            if (value) return;
            LastInputTime = DateTime.Now;
            // FirstButton bypasses the throttle, so starting a bet always responds. Other keys are
            // dropped if fewer milliseconds than DetectInactiveSeconds have passed since the last
            // accepted one.
            if (key != ECustomInputCode.FirstButton) {
                if ((DateTime.Now - _lastClick).TotalMilliseconds < DetectInactiveSeconds) return;
                _lastClick = DateTime.Now;
            }

            switch (key)
            {
                case ECustomInputCode.FirstButton:
                    Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
                    StartBet();
                    break;
                case ECustomInputCode.SecondButton:
                    Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
                    Model.EventManager.Invoke(SolreTec.CommonUtils.Field(PlayerIndex, "OnBetAnim"));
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

        protected override void SetLoseState()
        {
            _needCheckTransparentKey = false;
            Parent.Change("Wait");
        }

        protected override void SetPlayState()
        {
            _needCheckTransparentKey = false;
            Parent.Change("Wait");
        }

        private void StartBet()
        {
            _needCheckTransparentKey = true;
            // The flag stays true on failure, so a later Enter can replay the key.
            if (!CheckAvailableBalance(Bet))
            {
                CheckBetDegradation();
                return;
            }

            _needCheckTransparentKey = false;

            Parent.Change("BetWait");
        }

        private void CheckAndAutoPlay()
        {
            // When auto play is absent, complete or unaffordable, this raises AutoPlayEnd and
            // clears AutoPlayData. As a result, AutoPlayEnd is raised on every 0.2 s tick while no
            // auto play is running.
            if (AutoPlayData != null && !AutoPlayData.IsComplete() && CheckAvailableBalance(Bet, logEnabled: false))
                StartBet();
            else
            {
                Model.EventManager.Invoke(Event("AutoPlayEnd"));
                AutoPlayData = null;
            }
        }
    }
}
