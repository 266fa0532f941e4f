/*
 * Web module client: turns a PWebModuleRequest into an observable response, takes float-time
 * Update calls, and is disposed.
 */
using System;
using SolreTec.Internal.Proto.GalleNo;

namespace SolreTec.WebInternal
{
    public interface IWebGameClient
    {
        IObservable<PWebModuleResponse> Request(PWebModuleRequest gameRequest);
        void Update(float time);
        void Dispose();
    }
}
