/*
 * Lights a seat's indicator whenever that seat's bet in the model is at least the minimum bet most
 * recently passed to UpdateIndicators.
 */
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Tools;
using UnityEngine;

namespace SolreTec.RocketGame.PilotCommon
{
    /// <summary>One indicator a seat (seat 1 first), shown while the seat's bet reaches the jackpot's min bet.</summary>
    public class JpMinBetPlayerPanel : Binder
    {
        /// <summary>
        /// Entry i belongs to seat i + 1.
        /// </summary>
        [SerializeField] private List<GameObject> _indicators;

        /// <summary>
        /// Starts at 0, so until UpdateIndicators is called any bet of zero or more lights its
        /// indicator.
        /// </summary>
        private long _minBet;

        protected override void BindOnStart()
        {
            base.BindOnStart();
            // Seats are numbered from 1, so each seat's Bet key gets its own change binding.
            for (int i = 1; i <= _indicators.Count; i++)
                AutoBind(Constants.OnChanged(CommonUtils.Field(i, "Bet")), Refresh);
            Refresh();
        }

        public void UpdateIndicators(long minBet)
        {
            _minBet = minBet;
            Refresh();
        }

        private void Refresh()
        {
            for (int i = 0; i < _indicators.Count; i++)
                _indicators[i].SetActive(Model.GetLong(CommonUtils.Field(i + 1, "Bet")) >= _minBet);
        }
    }
}
