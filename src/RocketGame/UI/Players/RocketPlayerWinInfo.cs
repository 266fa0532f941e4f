/*
 * Writes the player's bet coefficient and win amount with currency into two text fields. The texts
 * refresh on enable and whenever the PilotBet field changes. Without a bet, both texts keep their
 * previous values.
 */
using org.ElvoMex.Tools;
using SolreTec;
using SolreTec.Common;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Tools.Indexing;
using TMPro;
using UnityEngine;

namespace RocketGame.UI.Players
{
    public class RocketPlayerWinInfo : AIndexedBinder
    {
		[SerializeField]
		protected TMP_Text _tKf;
		[SerializeField]
		protected TMP_Text _tWin;

        // Основная ставка данного пользователя
        protected MwBet PilotBet => Model.Get<MwBet>(CommonUtils.Field(Index, "PilotBet"));

        // Валюта данного пользователя
        protected string Currency => Model.GetString(CommonUtils.Field(Index, "Currency"));

        public RocketPlayerWinInfo()
        {
            // Also refreshes on enable, so a bet that was already set is shown without waiting for
            // a change event.
            AddEnable(OnPilotBetChanged);
        }


        #region Bind

        protected override void Bind()
        {
            base.Bind();

            Model.EventManager.Bind(Constants.OnChanged(CommonUtils.Field(Index, "PilotBet")), OnPilotBetChanged);
        }

        protected override void Unbind()
        {
            base.Unbind();

            Model.EventManager.UnBind(Constants.OnChanged(CommonUtils.Field(Index, "PilotBet")), OnPilotBetChanged);
        }

        #endregion


        protected virtual void OnPilotBetChanged()
        {
            if (PilotBet == null)
            {
                return;
            }

            _tKf.text = GameUtils.FormatKfFast(PilotBet.Kf);
            _tWin.text = GameUtils.GetFormattedValueString(PilotBet.Win, Currency);
        }
    }
}
