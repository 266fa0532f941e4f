/*
 * Processes middleware responses for a client, issues reconnect and pin requests as observables,
 * formats responses for logs and exposes its converter.
 */
using System;
using SolreTec.Common.Internal.Middleware;

namespace SolreTec.Common.Internal.Client
{
    public interface IGameClientHandler
    {
        void ResponseHandle(MwResponse clientResponse);
        IObservable<MwResponse> RequestReconnect();
        IObservable<MwResponse> RequestPin();
        string LogResponse(MwResponse res);
        MiddlewareConverter Converter { get; }
    }
}
