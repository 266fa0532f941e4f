/*
 * Updates the game model in the same way as any GameUpdater, but its update request is the client
 * handler's reconnect request, which subscribes again and asks for the full game data.
 */
using System;
using org.ElvoMex.Core.Model;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;

namespace SolreTec.RocketGame.InternalRocket
{
    /// <summary>The rocket game's updater: subscribes through the device's RocketGameClient.</summary>
    public class RocketGameUpdater : GameUpdater
    {
        public RocketGameUpdater(DynamicModel model, IGameClientMainRequester client) : base(model, client)
        {
        }

        protected override IObservable<MwResponse> RequestUpdate() => Client.ClientHandler.RequestReconnect();
    }
}
