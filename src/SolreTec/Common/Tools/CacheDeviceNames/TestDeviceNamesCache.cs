/*
 * Drives its own name cache, with file saving on, for manual testing in a scene. Every frame it
 * answers each pending lookup with a time-based name. Public methods let a caller queue random or
 * specific ids and force a save or load.
 */
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;

namespace SolreTec.Common.Tools.CacheDeviceNames
{
    public class TestDeviceNamesCache : MonoBehaviour
    {
        private DeviceNamesCache _cache;

        private void Start()
        {
            _cache = new DeviceNamesCache(true);
        }

        private void Update()
        {
            // GetRequests returns a new list, so UpdateNameId can remove ids from the queue while
            // this loop runs.
            foreach (var request in _cache.GetRequests())
            {
                _cache.UpdateNameId(request.Client, request.Id, $"Player{Time.time}");
            }
        }

        public void GetRandomNames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                // Picks a random client type and a random id from 0 to below int.MaxValue. Each
                // unseen id is queued and then named on the next Update.
                _cache.GetName(((PClient[])System.Enum.GetValues(typeof(PClient)))[Random.Range(0, System.Enum.GetValues(typeof(PClient)).Length)], (ulong)Random.Range(0, int.MaxValue));
            }
        }

        public void GetName(PClient client, ulong id)
        {
            _cache.GetName(client, id);
        }

        public void SaveCache()
        {
            _cache.SaveCache();
        }

        public void LoadCache()
        {
            _cache.LoadCache();
        }
    }
}
