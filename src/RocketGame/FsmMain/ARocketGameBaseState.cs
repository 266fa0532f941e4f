/*
 * Base for the main game states. It wraps a shared DynamicModel and exposes typed accessors over
 * fixed keys, so every state built on the same model reads the same round state, bot lists and
 * request client. Getters return null when a key is unset. The bot-list setters write straight
 * back to the model, so every state sharing it sees the change.
 */
using System.Collections.Generic;
using SolreTec.Common;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Navigation;
using SolreTec.Common.SingleGames;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Games.Common;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmMain
{
    public class ARocketGameBaseState : AMainState
    {
        private DynamicModel _model;
        protected override DynamicModel Model => _model;

        public ARocketGameBaseState(DynamicModel model)
        {
            _model = model;
        }

        protected MwGameState State
        {
            get { return Model.Get<MwGameState>("State", null); }
        }

        public List<RoundBetInfo> BotsFakeLocal
        {
            get { return Model.Get<List<RoundBetInfo>>("BotsFakeLocal", null); }
            set { Model.Set("BotsFakeLocal", value); }
        }

        public List<RoundBetInfo> Bots
        {
            get { return Model.Get<List<RoundBetInfo>>("Bots", null); }
            set { Model.Set("Bots", value); }
        }

        protected IGameClientRequester<MwRocketRequest> Client
        {
            get { return Model.Get<IGameClientRequester<MwRocketRequest>>("RocketGameClient", null); }
        }


        protected void LogState(string msg)
        {
            // Logging is skipped entirely until the first round state has been stored.
            if (State == null) return;
            Log.Info($"[GAME STATE][status={State.Status}][id={State.Id}][uniqId={State.UniqueId}][kf={State.KfValue}][msg={msg}]");
        }
    }
}
