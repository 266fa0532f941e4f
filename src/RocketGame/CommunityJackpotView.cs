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

            UFODrop.UFOPlData[] ufoPlDatas = new UFODrop.UFOPlData[jackpots.Count];

            for (int i = 0; i < jackpots.Count; i++)
            {
                ufoPlDatas[i].PlayerID = jackpots[i].Place;
                ufoPlDatas[i].Amount = jackpots[i].Amount;
                Model.Get<BalanceOffsetStorage>(string.Format("P{0}BalanceOffsetStorage", ufoPlDatas[i].PlayerID), null).ChangeBalanceOffset(
                    EBalanceOffset.CjpWin, -ufoPlDatas[i].Amount, (int)ufoPlDatas[i].PlayerID, true);
            }

            if (ufoPlDatas.Length > 0 || !UFO.IsPlaying)
                UFO.Play(ufoPlDatas);
        }

        private void ShowIdleUfoAnimation(long reward)
        {
            UFO.PlayIdleNoBets(reward);
        }
    }
}
