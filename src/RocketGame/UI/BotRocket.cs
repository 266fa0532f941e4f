/*
 * Renders one player row in the bots list. SetData chooses the bet or win text and a translated
 * status, fetches a per-player set of colors and sprites from either the win or the play
 * collection, and applies it. Win animations play on request. They are stopped and reset when a
 * row changes from win back to play, with _isWinState remembering the previous state.
 * BotHistoryViewStateCollections builds that set for a player index, with a separate place sprite
 * for mobile.
 */
using System;
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Tools.Anims.AnimCore;
using SolreTec.Common.EffectsSystem;
using SolreTec.Common.GameComponents.Colors;
using ZalmeNo.Internal.Proto.Stellar;
using TMPro;
using UnityEngine;
using UnityEngine.Profiling;
using UnityEngine.UI;

namespace RocketGame.UI
{
    public class BotRocket : ABot
    {
        [SerializeField] private BotHistoryViewStateCollections _win;
        [SerializeField] private BotHistoryViewStateCollections _play;
        
        [Space, SerializeField] private TMP_Text _tStatus;
        [SerializeField] private TMP_Text _tValue;
        [SerializeField] private TMP_Text _tName;
        [SerializeField] private Image _iPlace;
        [SerializeField] private Image _iBg;
        [SerializeField] private Image _iGlow;

        [Space, SerializeField] private List<AxAnim> _winAnims;
        
        private bool _isWinState;
        private BotHistoryViewData _state;

        protected override void SetData(int player, string playerName, string betValue, string winValue, bool isWin, bool showWinAnim, bool mobile)
        {
            _tName.text = playerName;
            _tValue.text = isWin ? winValue : betValue;
            _tStatus.text = org.ElvoMex.Core.Translation.Text.Get(isWin ? "app.game.bots.win" : "app.game.bots.play");

            // The player index selects the colors and sprites; negative indexes fall back to 0
            // inside GetPlayerData.
            _state = (isWin ? _win : _play).GetPlayerData(player, mobile);

            ApplyCurrentView(isWin);

            if (showWinAnim)
            {
                PlayWinAnim();
            }
        }

        private void PlayWinAnim()
        {
            _winAnims.ForEach(w => w.Play());
        }

        private void ApplyCurrentView(bool isWin)
        {
            _tStatus.color = _state.titleColor;
            _tValue.color = _state.titleColor;
            _tName.color = _state.nameColor;

            _iPlace.sprite = _state.place;
            _iBg.sprite = _state.bg;
            _iGlow.sprite = _state.glow;

            // Animations are reset only on a win-to-play change, so repeated play updates leave
            // them alone.
            if (!isWin && _isWinState)
            {
                _winAnims.ForEach(w =>
                {
                    w.Stop();
                    w.ResetThis();
                });
            }
            
            _isWinState = isWin;
        }
    }

    /// <summary>
    /// Lookup tables for a row's look in one state; the row keeps one instance for win and one for
    /// play.
    /// </summary>
    [Serializable]
    public class BotHistoryViewStateCollections
    {
        [SerializeField] private PlayerColorSpriteCollection _bg;
        [SerializeField] private PlayerColorSpriteCollection _place;
        [SerializeField] private PlayerColorSpriteCollection _placeMobile;
        [SerializeField] private PlayerColorSpriteCollection _glow;
        [SerializeField] private PlayerColorCollection _nameColor;
        [SerializeField] private PlayerColorCollection _titleColor;

        public BotHistoryViewData GetPlayerData(int player, bool isMobile)
        {
            // Negative indexes are clamped to 0 before any lookup.
            if (player < 0)
            {
                player = 0;
            }
            
            return new BotHistoryViewData()
            {
                bg = _bg.GetSprite(player),
                titleColor = _titleColor.GetColor(player),
                glow = _glow.GetSprite(player),
                nameColor = _nameColor.GetColor(player),

                place = isMobile ? _placeMobile.GetSprite(player) : _place.GetSprite(player),
            };
        }
    }
    
    /// <summary>
    /// Resolved look for one row, created anew on each GetPlayerData call.
    /// </summary>
    [Serializable]
    public class BotHistoryViewData
    {
        public Sprite bg;
        public Sprite place;
        public Sprite glow;
        public Color titleColor;
        public Color nameColor;
    }
}
