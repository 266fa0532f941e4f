/*
 * Base for one player's on-screen view, keyed by Index, that follows that player's Status,
 * PilotBet and JackpotShow model fields. A Status change is turned into a local state, and that
 * state is pushed to every IPlayerStateSubscriber found under this object at awake, including
 * inactive ones. Subclasses react to it through ApplyNewPlayerState, StartWinAnim and EndWinAnim.
 * A Win status starts a timed sequence: it plays a sound, starts the balance count-up and later
 * writes WinInfo back into the model. While a jackpot is shown, incoming statuses are only cached
 * and the player shows Jp; when the jackpot ends, the cached status is shown.
 */
using System.Collections.Generic;
using System.Linq;
using log4net;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools;
using SolreTec;
using SolreTec.Common;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Tools.Indexing;
using RocketGame.Game;

namespace RocketGame.UI.Players
{
    public abstract class ARocketPlayer : AIndexedBinder
    {
        // Состояние пользователя (в иных переменных хранится его кеш)
        protected EPilotPlayerStateType _pilotStatus;

        /// <summary>
        /// Holds the status to restore once the jackpot ends. While _isCachingStatus is true,
        /// OnPlayerStatusChanged writes here instead of showing the status.
        /// </summary>
        protected EPilotPlayerStateType _cacheStatus;
        protected bool _isCachingStatus;

        // Все наблюдатели состояния пользователя
        protected List<IPlayerStateSubscriber> _playerStateSubscribers;

        // Структура ставки данного пользователя
        protected MwBet PilotBet => Model.Get<MwBet>(CommonUtils.Field(Index, "PilotBet"));

        /// <summary>
        /// Registers AwakeThis with the base class's awake callbacks.
        /// </summary>
        public ARocketPlayer()
        {
            AddAwake(AwakeThis);
        }


        #region Mono

        private void AwakeThis()
        {
            // Subscribers are collected only once, so children added later are never notified.
            // SetState walks this list, so it must be filled before any state change reaches
            // SetState.
            _playerStateSubscribers = GetComponentsInChildren<IPlayerStateSubscriber>(true).ToList();
            // Applies the model's current Status at once instead of waiting for the first change
            // event.
            OnPlayerStatusChanged();
        }

        #endregion


        #region Hard

        /// <summary>
        /// Each key is built from Index, and Unbind below removes the same three keys, so Index
        /// must not change between the two calls.
        /// </summary>
        protected override void Bind()
        {
            base.Bind();

            // Состояние пользователя
            Model.EventManager.Bind(Constants.OnChanged(CommonUtils.Field(Index, "Status")), OnPlayerStatusChanged);

            // Ставка пользователя
            Model.EventManager.Bind(Constants.OnChanged(CommonUtils.Field(Index, "PilotBet")), OnPilotBetChanged);

            // Показ жекпота (в случае жекпота показываем запомненный кеш пользоателя)
            Model.EventManager.Bind<bool>(Constants.OnChanged(CommonUtils.Field(Index, "JackpotShow")), OnJackpotShowChanged);
        }

        protected override void Unbind()
        {
            base.Unbind();

            Model.EventManager.UnBind(Constants.OnChanged(CommonUtils.Field(Index, "Status")), OnPlayerStatusChanged);
            Model.EventManager.UnBind(Constants.OnChanged(CommonUtils.Field(Index, "PilotBet")), OnPilotBetChanged);
            Model.EventManager.UnBind<bool>(Constants.OnChanged(CommonUtils.Field(Index, "JackpotShow")), OnJackpotShowChanged);
        }

        #endregion


        #region Virtual

        protected virtual void ApplyNewPlayerState(EPilotPlayerStateType playerState)
        {
        }

        protected virtual void ShowWinAnim()
        {
            MwBet currentBet = PilotBet;

            // A Win status without a winning bet falls back to Ready and is logged, so the win
            // sequence never runs without a bet in Win status.
            if (currentBet == null || currentBet.Status != MwBetStatus.Win)
            {
                SetState(EPilotPlayerStateType.Ready);
                Log.Error($"Player {Index} win event fail. NULL={currentBet == null}, Status={currentBet?.Status}");
                return;
            }

            Model.EventManager.Invoke("OnSoundManagerPlay", "you_win");

            SetState(EPilotPlayerStateType.Win);

            #region Balance Animation

            // Count-up duration is derived from the win amount. It also lengthens the final wait
            // below, so EndWinAnim comes after the count-up.
            float timeBalance = RocketCfg.GetTimeCounterFromValue(currentBet.Win);
            // In balance offset mode the offset logic plays a TakeWin reset; otherwise a plain
            // balance counter runs. Both are given a delay of 2.75 seconds.
            if (CommonUtils.BalanceOffsetMode)
            {
                Model.EventManager.Invoke(CommonUtils.EventBalance(Index, "OnAnimateBalanceOffsetResetWithDelay"), SolreTec.Common.GameComponents.BalanceOffsetLogic.EBalanceOffset.TakeWin, Index, timeBalance, 2.75f);
            }
            else
            {
                Model.EventManager.Invoke(CommonUtils.EventBalance(Index, "BalanceAnimCounterWithDelay"), 2.75f, timeBalance);
            }

            #endregion

            // The timeline is: wait 0.25 s, StartWinAnim, wait 1 s, write WinInfo to the model,
            // wait 1.5 s plus the count-up time, EndWinAnim. For example, with timeBalance 2 s,
            // EndWinAnim fires 4.75 s after this line. Writing WinInfo raises
            // OnPlayerStatusChanged, which reaches SetState(WinInfo) through the default branch.
            Path = CPath.Create()
                .Wait(0.25f)
                .Action(StartWinAnim)
                .Wait(1f)
                .Action(() => Model.Set(CommonUtils.Field(Index, "Status"), EPilotPlayerStateType.WinInfo))
                .Wait(1.5f + timeBalance)
                .Action(EndWinAnim);
        }

        protected virtual void StartWinAnim()
        {
        }

        protected virtual void EndWinAnim()
        {
        }

        #endregion


        #region Actions

        /// <summary>
        /// A repeat of the current state is ignored unless hard is true. Otherwise the state is
        /// stored, every subscriber is told in list order, and then the subclass hook runs.
        /// </summary>
        protected void SetState(EPilotPlayerStateType playerState, bool hard = false)
        {
            if (_pilotStatus == playerState && !hard)
            {
                return;
            }

            _pilotStatus = playerState;
            _playerStateSubscribers.ForEach(p => p.SetState(_pilotStatus));

            ApplyNewPlayerState(playerState);
        }

        #endregion


        #region Events

        private void OnPlayerStatusChanged()
        {
            // A missing Status field reads as Empty.
            EPilotPlayerStateType newStatus = Model.Get(CommonUtils.Field(Index, "Status"), EPilotPlayerStateType.Empty);

            // Если идет жекпот - запоминаем новое состояние
            if (_isCachingStatus)
            {
                _cacheStatus = newStatus;
                return;
            }

            // Если жекпота нет, то отображаем состояние
            switch (newStatus)
            {
                // Ready is forced with hard, so subscribers are told again even when the player is
                // already Ready.
                case EPilotPlayerStateType.Ready:
                    SetState(newStatus, true);
                    break;
                case EPilotPlayerStateType.Win:
                    if (_pilotStatus != EPilotPlayerStateType.Win) // Предотвращает повторный запус показа состояния выигрыша
                    {
                        ShowWinAnim();
                    }

                    break;
                default:
                    SetState(newStatus);
                    break;
            }
        }

        private void OnPilotBetChanged()
        {
            if (PilotBet != null)
            {
                Log.Info(string.Format("player {0} BET={1}", Index, PilotBet));
            }
        }

        protected virtual void OnJackpotShowChanged(bool show)
        {
            _isCachingStatus = show;

            // Начался джекпот - кешируем состояние и показываем заставку
            if (show)
            {
                // Saves the shown state, so if no status arrives during the jackpot the same state
                // is restored afterwards.
                _cacheStatus = _pilotStatus;
                SetState(EPilotPlayerStateType.Jp);
            }
            // Закончился джекпот - отображаем наиболее актуальное состояние
            else
            {
                // This path calls SetState directly and never ShowWinAnim, so a win that arrived
                // during the jackpot plays no sound and starts no balance animation.
                if (_cacheStatus == EPilotPlayerStateType.Win) // В случае выиграша показываем информацию о нем, а не сам выигрыш
                {
                    SetState(EPilotPlayerStateType.WinInfo);
                    return;
                }

                SetState(_cacheStatus);
            }
        }

        #endregion
    }
}
