using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Tools.CacheDeviceNames;
using UniRx;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    /// <summary>
    /// Asks the server, once a second, for the device names that the cache lacks; the answer goes to the
    /// client's handler, which stores them in the cache. Run by its owner's DoUpdate.
    /// </summary>
    public class DeviceNamesUpdater : SimpleBehaviourTool
    {
        private readonly DeviceNamesCache _cache;
        private readonly IGameClientMainRequester _client;
        private readonly PModule _module;
        private bool _requesting;
        private IDisposable _request;

        public DeviceNamesUpdater(DeviceNamesCache cache, IGameClientMainRequester client, PModule module, DynamicModel model)
        {
            _cache = cache;
            _client = client;
            _module = module;
            AddLoop(RequestNames, 1f);
        }

        public void Dispose() => _request?.Dispose();

        private void RequestNames()
        {
            var names = _cache.GetNotCachedNames();
            if (_requesting || !_client.Connected || names.DeviceIds.Count == 0)
                return;
            _requesting = true;
            _request = _client.Request(new MwRequest { Module = _module, Names = names }).Subscribe(res =>
            {
                _requesting = false;
                _client.ClientHandler?.ResponseHandle(res);
            }, e =>
            {
                _requesting = false;
                Log.Warn("Device names request failed: " + e.Message);
            });
        }
    }
}
