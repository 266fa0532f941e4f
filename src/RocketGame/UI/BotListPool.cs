/*
 * Maintains the on-screen list of round players. It merges local, server and fake-local entries
 * from the Model into one capped, sorted list, and rebuilds it whenever any of those sources, the
 * game state or the screen ratio change. It also drives the jackpot presentation: a pooled star
 * flies to the jackpot panel, which opens a popup. While jackpot content is shown, the list slides
 * down and shrinks its capacity, and it returns to its start position and full capacity after the
 * round ends. _maxCurrent and the list's vertical offset are the state these paths share.
 */
using System.Collections.Generic;
using System.Linq;
using GalriVia.Core;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Games.Common;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools.Lists;
using RocketGame.ObjectPool;
using RocketGame.UI.Jp;
using SolreTec.Common;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;
using UniRx;
using UnityEngine;

namespace RocketGame.UI
{
    public class BotListPool: RectItemsLinkedListPool<ABot, RoundBetInfo>
    {
        /// <summary>
        /// Capacity in the normal state. _maxPanelsOnJP applies once a jackpot arrives, and
        /// _maxPanelsOnMiniJP after its popup is closed, until the round ends.
        /// </summary>
        [SerializeField] private int _maxPanels = 15;
        [SerializeField] private int _maxPanelsOnJP = 11;
        [SerializeField] private int _maxPanelsOnMiniJP = 12;

        /// <summary>
        /// Names whose win has already been animated. The list is cleared whenever the state
        /// becomes Bet.
        /// </summary>
        private List<string> _eventWinShowed = new List<string>();
        private PEventGameState _statusLast;
        
        private GameObjectPool<JackpotStar> _starsPool;

        [Space, SerializeField] private JackpotStar _starPrefab;
        [SerializeField] private Transform _starsContainer;
        [SerializeField] private Transform _jackpotStarEndPos;
        [SerializeField] private JackpotBotPanelView _jackpotBotPanel;

        [SerializeField] private string _jackpotSound = "jackpot";
        [SerializeField] private bool _jackpotSoundOnlyOnOther = true;
        /// <summary>
        /// Aspect ratios between these two bounds map linearly to a vertical shift between
        /// _minShiftYOnOpen and _maxShiftYOnOpen.
        /// </summary>
        [SerializeField] private float _minAspectRatio = 1.54f;
        [SerializeField, Space(height: 26)] private float _maxAspectRatio = 1.778f;
        [SerializeField] private float _minShiftYOnOpen = -155f;
        [SerializeField, Space(height: 26)] private float _maxShiftYOnOpen = -205f;
        /// <summary>
        /// Recomputed on every jackpot, and also used as the distance reference for move durations
        /// in MoveWithShift.
        /// </summary>
        [SerializeField] private float _shiftYOnOpen = -205f;
        [SerializeField] private float _shiftYOnPopupClosed = -130f;
        [SerializeField] private float _shiftTime = 0.8f;
        private int _maxCurrent;
        private Vector3 _localPosOnStart;
        private CPath _movePath;

        /// <summary>
        /// Lifecycle work is registered through the base class's Awake, Start and Enable hooks.
        /// Enabling the object again rebuilds the list.
        /// </summary>
        public BotListPool()
        {
            AddAwake(OnListAwake);
            AddStart(StartThis);
            AddEnable(OnBotsChanged);
        }

        private void OnListAwake()
        {
            _maxCurrent = _maxPanels;
            // Recorded before any shift, so every later move is relative to this starting
            // position.
            _localPosOnStart = transform.localPosition;

            _starsPool = new GameObjectPool<JackpotStar>(_starPrefab, _starsContainer);
            
            _jackpotBotPanel.Init();
            _jackpotBotPanel.Close(true);
        }

        private void StartThis()
        {
            DisablePrefab();

            AutoBind("OnBotsFakeLocalChanged", () => { OnBotsChanged(); });
            AutoBind("OnBotsLocalChanged", () => { OnBotsChanged(); });
            AutoBind("OnBotsChanged", () => { OnBotsChanged(); });
            AutoBind<MwGameState>("OnStateChanged", OnStateChanged);
            AutoBind("OnScreenRatioChanged", OnScreenRatioChanged);
            AutoBind<Vector3, PEventJackpot, string, PClient, long>("OnJackpotStarNeedFly", OnJackpotStarNeedFly);
        }

        protected override void SetInfo(ABot itemUI, RoundBetInfo itemData, int index)
        {
            // The flag is set before base.SetInfo so the item sees it during setup. The name is
            // recorded afterwards, so each player's win animates only once until the next Bet
            // state.
            bool showWin = itemData.Win > 0 && !_eventWinShowed.Contains(itemData.Name);
            itemUI.ShowWin = showWin;
            base.SetInfo(itemUI, itemData, index);
            if (showWin)
            {
                _eventWinShowed.Add(itemData.Name);
            }
        }

        public void OnBotsChanged()
        {
            // Nothing is rebuilt while inactive. The Enable hook calls this again when the object
            // comes back.
            if (!gameObject.activeSelf)
            {
                return;
            }

            List<RoundBetInfo> bots = new List<RoundBetInfo>();
            // Local entries come first, with winners ahead and earlier TimeWin first.
            bots.AddRange(RocketUtils
                .SortBotsByWinState(Model.Get("BotsLocal", new List<RoundBetInfo>()))
                .OrderByDescending(b => b.Win > 0)
                .ThenBy(b => b.TimeWin));
            
            // Server entries skip names already present locally. Fake-local entries skip names
            // present in that filtered server list.
            List<RoundBetInfo> botsServer = Model.Get("Bots", new List<RoundBetInfo>())
                .Where(bot => bots.All(b => bot.Name != b.Name)).ToList();
            
            List<RoundBetInfo> localFake = Model.Get("BotsFakeLocal", new List<RoundBetInfo>())
                .Where(bot => botsServer.All(b => bot.Name != b.Name)).ToList();
            
            botsServer.AddRange(localFake);
            
            bots.AddRange(RocketUtils.SortBotsByWinState(botsServer));
            

            // Truncation happens before the final ordering, so an entry cut here cannot be
            // restored by the current-device priority below.
            bots = (bots.Count > _maxCurrent) ? bots.Take(_maxCurrent).ToList() : bots;

            // Final order: the current device's entry first, then winners, then ascending TimeWin.
            // LINQ ordering is stable, so ties keep their earlier order.
            bots = bots
                .OrderByDescending(b => b.IsCurrentDevice)
                .ThenByDescending(b => b.Win > 0)
                .ThenBy(b => b.TimeWin).ToList();

            RefreshList(bots);
        }

        public void OnStateChanged(MwGameState state)
        {
            // Every Bet state resets the record of shown wins.
            if (state.Status == PEventGameState.Bet)
            {
                _eventWinShowed = new List<string>();
            }

            // Both bot lists are emptied only on a Win-to-Bet transition, not when Bet repeats.
            if (_statusLast == PEventGameState.Win && state.Status == PEventGameState.Bet)
            {
                Model.SilentSet("BotsLocal", new List<RoundBetInfo>());
                Model.Set("Bots", new List<RoundBetInfo>());
            }

            // OnRoundEnd runs once per entry into Win, not on repeated Win updates.
            if (_statusLast != PEventGameState.Win && state.Status == PEventGameState.Win)
            {
                OnRoundEnd();
            }

            _statusLast = state.Status;
        }

        private void OnJackpotStarNeedFly(Vector3 startPos, PEventJackpot jackpotEvent, string shopName, PClient client, long amount)
        {
            _jackpotBotPanel.Close();
            
            // The open shift is recalculated first because MoveWithShift reads _shiftYOnOpen, both
            // for the target and for the duration.
            CalculateAspectRatioOptions();
            MoveWithShift(_shiftYOnOpen);
            _maxCurrent = _maxPanelsOnJP;
            OnBotsChanged();

            // When the list is not active in the hierarchy, the popup opens at once, with no star
            // flight and no sound.
            if (!gameObject.activeInHierarchy)
            {
                _jackpotBotPanel.SetData(jackpotEvent, shopName, client, amount);
                _jackpotBotPanel.ShowNewJackpot(OnJackpotPopupClose);
                
                return;
            }

            // With _jackpotSoundOnlyOnOther set, the sound plays only when the event's DeviceId is
            // zero or negative.
            if (!_jackpotSoundOnlyOnOther || jackpotEvent.DeviceId <= 0)
            {
                Settings.Invoke("OnSoundManagerPlay", _jackpotSound);
            }

            // The popup opens in the arrival callback, and the star goes back to the pool in the
            // final callback.
            JackpotStar star = _starsPool.Rent();
            star.Play(startPos, _jackpotStarEndPos.position, () =>
            {
                _jackpotBotPanel.SetData(jackpotEvent, shopName, client, amount);
                _jackpotBotPanel.ShowNewJackpot(OnJackpotPopupClose);
            }, () => _starsPool.Return(star));
        }
        
        public void OnScreenRatioChanged()
        {
            // Only active items are repositioned, each indexed by its order among the active ones.
            List<ABot> listUI = GetListUI.Where(l => l.GameObject.activeSelf).ToList();

            for (int i = 0; i < listUI.Count; i++)
            {
                listUI[i].Moveable.MoveTo(GetPosItem(i), true, i);
            }
        }

        private void CalculateAspectRatioOptions()
        {
            // Example with the defaults: a ratio of 1.659 lies halfway between 1.54 and 1.778, so
            // t is 0.5 and the shift is -180, halfway between -155 and -205. Ratios at or above
            // 1.778 give -205, and ratios at or below 1.54 give -155.
            float aspectRatio = (float) Screen.width / Screen.height;

            float outShift;
            if (aspectRatio >= _maxAspectRatio)
            {
                outShift = _maxShiftYOnOpen;
            }
            else if (aspectRatio <= _minAspectRatio)
            {
                outShift = _minShiftYOnOpen;
            }
            else
            {
                float t = Mathf.InverseLerp(_minAspectRatio, _maxAspectRatio, aspectRatio);
                outShift = Mathf.Lerp(_minShiftYOnOpen, _maxShiftYOnOpen, t);
            }

            _shiftYOnOpen = outShift;
        }

        private void OnJackpotPopupClose()
        {
            MoveWithShift(_shiftYOnPopupClosed);
            _maxCurrent = _maxPanelsOnMiniJP;
            OnBotsChanged();
        }
        
        private void OnRoundEnd()
        {
            // The return to the start position and full capacity happens only when the panel
            // invokes this callback.
            _jackpotBotPanel.OnRoundEnd(() =>
            {
                MoveWithShift(0);
                _maxCurrent = _maxPanels;
                OnBotsChanged();
            });
        }

        private void MoveWithShift(float shift)
        {
            // The target is always measured from the position recorded in Awake, so repeated
            // shifts do not accumulate.
            Vector3 needPos = new Vector3(_localPosOnStart.x, _localPosOnStart.y + shift, _localPosOnStart.z);
            Vector3 originalPos = transform.localPosition;
            
            // Any running move is stopped first, so an earlier move does not keep writing the
            // position.
            _movePath?.StopPath();
            
            if (needPos == originalPos)
            {
                _movePath = null;
                return;
            }
            
            // An inactive object snaps to the target instead of animating.
            if (!gameObject.activeSelf)
            {
                _movePath = null;
                transform.localPosition = needPos;
                return;
            }
            
            // Duration scales with distance relative to the open shift. With the defaults, moving
            // from -205 back to 0 takes 205/205 × 0.8 = 0.8 s, and moving from -205 to -130 takes
            // 75/205 × 0.8, about 0.29 s.
            float ratio = Mathf.Abs((transform.localPosition.y - needPos.y) / _shiftYOnOpen);
            float moveDuration = ratio * _shiftTime;
            
            _movePath = EasingPath.EasingLinear(CreateNewPath(), moveDuration, originalPos.y, needPos.y, progress =>
            {
                // Only y is animated; x and z are taken from the target.
                transform.localPosition = new Vector3(needPos.x, progress, needPos.z);
            });
        }
    }
}
