/*
 * Drives the UFO drop animation for community jackpot wins from model events. Each game event's
 * jackpots are filtered to this view's Token, each win is booked as a negative CjpWin balance
 * offset on the winner's storage, and the UFO plays with those winners. When the UFO's text
 * display finishes for a player, that player's CjpWin offset is reset.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Attributes;
using org.ElvoMex.Core;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;
using static SolreTec.GlobalModelFields;
using System;

namespace RocketGame
{
    public class CommunityJackpotView : Binder
    {
        [SerializeField] private UFODrop UFO;

        protected override void BindOnStart()
        {
            base.BindOnStart();

            AutoBind<PGameEvent>("OnGameEvent", OnGameEvent);
            AutoBind<uint>("UfoDropTextShowDone", UfoDropTextShowDone);
            AutoBind<long>("ShowIdleUfoAnimation", ShowIdleUfoAnimation);
        }

        protected virtual void OnGameEvent(PGameEvent ev)
        {
            if (ev.CommunityJackpots != null)
                PlayCommunityJackpot(ev.CommunityJackpots);
        }

        protected void UfoDropTextShowDone(uint player)
        {
            // The storage key is built from the player number; for example, player 2 reads
            // "P2BalanceOffsetStorage".
            var balanceOffsetStorage = Model.Get<BalanceOffsetStorage>(string.Format("P{0}BalanceOffsetStorage", player), null);
            balanceOffsetStorage.Reset(EBalanceOffset.CjpWin, (int)player);
        }

        private void PlayCommunityJackpot(PGameEventCommunityJackpots communityJackpot)
        {
            Log.Info($"CommunityJackpotController.PlayCommunityJackpot: {communityJackpot}");

            Model.Set("IdleUfoBlockedByAnotherUfo", true);

            List<PEventCommunityJackpot> jackpots = communityJackpot.Jackpots
                .Where(j => j.Token.Equals(Token))
                .ToList();

            UFODrop.UFOPlData[] winners = new UFODrop.UFOPlData[jackpots.Count];

            for (int i = 0; i < jackpots.Count; i++)
            {
                winners[i].PlayerID = jackpots[i].Place;
                winners[i].Amount = jackpots[i].Amount;
                // Place serves as the player number, so it picks the same storage key that
                // UfoDropTextShowDone later resets.
                Model.Get<BalanceOffsetStorage>(string.Format("P{0}BalanceOffsetStorage", winners[i].PlayerID), null).ChangeBalanceOffset(
                    EBalanceOffset.CjpWin, -winners[i].Amount, (int)winners[i].PlayerID, true);
            }

            // With no matching winners, the UFO is only started when it is idle, so an empty event
            // never restarts a running drop.
            if (winners.Length > 0 || !UFO.IsPlaying)
                UFO.Play(winners);
        }

        private void ShowIdleUfoAnimation(long reward)
        {
            UFO.PlayIdleNoBets(reward);
        }
    }
}
