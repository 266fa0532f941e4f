/*
 * Base for a player's balance display. Subclasses supply the balance, currency, an outer block
 * flag and the offset storage. OnBalanceChanged always writes the latest value to the text. While
 * updates are blocked, the value last shown is kept separately, so AnimCounterBalance can later
 * count from the old value up to the new one and then unblock. AnimateBalanceOffsetReset eases a
 * stored balance offset down to zero over time.
 */
using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools.Anims.AnimCore;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Tools;
using UnityEngine;

namespace SolreTec.Common.GameComponents.Players
{
    public abstract class PlayerBalance : Binder
    {
        #region Fields
        
        [SerializeField]
        protected TextMPCacheSetter _tBalance;
        [SerializeField]
        protected TextAnimCounterMP _tBalanceAnim;
        [SerializeField]
        protected AxAnim _animBalanceBack;

        /// <summary>
        /// _balance is the latest value reported. _balanceDisplayed is the value the player last
        /// saw, which lags behind while the text is blocked.
        /// </summary>
        private long _balance;
        private long _balanceDisplayed;
        private bool _localBalanceUpdateBlock;

        #endregion

        #region Property

        protected abstract string Currency { get; }
        protected abstract long Balance { get; }
        protected abstract bool OuterBalanceUpdateBlock { get; }
        protected abstract BalanceOffsetStorage BalanceOffsetStorage { get; }

        /// <summary>
        /// Updates are blocked if either the subclass or a running local animation asks for it.
        /// Clearing the local flag does not unblock while the outer flag is set.
        /// </summary>
        private bool BalanceUpdateBlock => OuterBalanceUpdateBlock || _localBalanceUpdateBlock;

        #endregion
        
        #region MONOBEHAVIOUR

        protected override void BindOnStart()
        {
            base.BindOnStart();
            AutoBind("OnFormatRefresh", OnBalanceChanged);
            OnBalanceChanged();
        }

        #endregion

        #region ONEVENT

        protected void OnBalanceChanged()
        {
            long balance = Balance;
            _balance = balance;
            // While the text is blocked, the displayed value and the stats report are frozen. This
            // keeps the later counter animation starting from what was actually on screen.
            if (!_tBalance.BlockSetText)
            {
                _balanceDisplayed = balance;
                SendStatsChangeBalance(balance);
            }

            // Negative balances are shown as 0, with the text slightly faded (alpha 0.8). Positive
            // balances are shown in full white.
            _tBalance.SetText(GameUtils.GetFormattedValueString(Math.Max(0, balance), Currency));
            _tBalance.SetColor(balance > 0 ? Color.white : Color.white.SetA(0.8f));
        }

        protected void OnBalanceUpdateBlock() => _tBalance.BlockSetText = BalanceUpdateBlock;

        #endregion

        #region FUNCTIONS

        public void SetLocalBalanceBlock(bool block)
        {
            _localBalanceUpdateBlock = block;
            OnBalanceUpdateBlock();
        }

        public void AnimCounterBalance(float timeTextAnim)
        {
            if (_animBalanceBack != null)
                _animBalanceBack.Play();

            // The counter snaps to the last displayed value and animates up to the current one.
            // The scale pulse splits the time 20/20/60 percent. For example, 0.5 s gives 0.1, 0.1
            // and 0.3 s, peaking at 1.1×.
            _tBalanceAnim.SetHardText(_balanceDisplayed);
            _tBalanceAnim.SetTextAnim(timeTextAnim, Math.Max(0, _balance), Currency, 0);
            _tBalanceAnim.ColorAnim(timeTextAnim);
            _tBalanceAnim.ScaleAnim(timeTextAnim * 0.2f, timeTextAnim * 0.2f, timeTextAnim * 0.6f, 1.1f);
            // Once the animation time has passed, the displayed value catches up, the local block
            // is released, and the new balance is reported to stats.
            Path = CPath.Create()
                .Wait(timeTextAnim)
                .Action(() =>
                {
                    _balanceDisplayed = _balance;
                    SetLocalBalanceBlock(false);
                    SendStatsChangeBalance(_balance);
                });
        }

        public void AnimCounterWithDelay(float delay, float time)
        {
            // The block is set right away, so balance changes during the delay do not reach the
            // text before the counter animation starts.
            SetLocalBalanceBlock(true);
            Path = CPath.Create()
                .Wait(delay)
                .Action(() => AnimCounterBalance(time));
        }

        public void OnBalanceUpAnim()
        {
            float time = 0.5f;
            SetLocalBalanceBlock(true);
            AnimCounterBalance(time);
        }

        public void AnimateBalanceOffsetReset(EBalanceOffset balanceOffsetType, int place, float timeTextAnim,
            float delay = 0)
        {
            // A zero offset needs no animation. The offset is read again after the optional delay,
            // because it may have changed while waiting.
            long startBalanceOffset = BalanceOffsetStorage.GetBalanceOffset(balanceOffsetType, place);
            if (startBalanceOffset == 0)
                return;

            var path = CreateNewPath(false);
            if (delay > 0)
                path.Wait(delay);
            path.Action(() =>
                    {
                        if (_animBalanceBack != null)
                            _animBalanceBack.Play();
                        _tBalanceAnim.ColorAnim(timeTextAnim);
                        _tBalanceAnim.ScaleAnim(timeTextAnim * 0.2f, timeTextAnim * 0.2f, timeTextAnim * 0.6f, 1.1f);
                        startBalanceOffset = BalanceOffsetStorage.GetBalanceOffset(balanceOffsetType, place);
                    })
                .EasingLinear(timeTextAnim, 1, 0,
                    f => BalanceOffsetStorage.SetBalanceOffset(balanceOffsetType, (long)(f * startBalanceOffset), place))
                .Action(() => BalanceOffsetStorage.SetBalanceOffset(balanceOffsetType, 0, place));
        }
        
        protected virtual void SendStatsChangeBalance(long newBalance)
        {
        }

        protected virtual void Bind(){}
        protected virtual void UnBind(){}

        #endregion
    }
}
