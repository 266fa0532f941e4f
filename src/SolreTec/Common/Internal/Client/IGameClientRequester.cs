/*
 * Sends a typed game request and returns an observable middleware response.
 */
using System;
using SolreTec.Common.Internal.Middleware;

namespace SolreTec.Common.Internal.Client
{
    public interface IGameClientRequester<T>
    {
        /// <summary>
        /// By default no MwRequest is passed, addConnection is true, place is 0 and forceSubscribe
        /// is false.
        /// </summary>
        IObservable<MwResponse> Request(
            T gameRequest,
            MwRequest request = null,
            bool addConnection = true,
            int place = 0,
            bool forceSubscribe = false);
    }
}
