using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;

namespace SolreTec.Common.Tools.CacheDeviceNames
{
    public class TestDeviceNamesCache : MonoBehaviour
    {
        private DeviceNamesCache dnc;

        private void Start()
        {
            dnc = new DeviceNamesCache(true);
        }

        private void Update()
        {
            foreach (var request in dnc.GetRequests())
            {
                dnc.UpdateNameId(request.Client, request.Id, $"Player{Time.time}");
            }
        }

        public void GetRandomNames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                dnc.GetName(((PClient[])System.Enum.GetValues(typeof(PClient)))[Random.Range(0, System.Enum.GetValues(typeof(PClient)).Length)], (ulong)Random.Range(0, int.MaxValue));
            }
        }

        public void GetName(PClient client, ulong id)
        {
            dnc.GetName(client, id);
        }

        public void SaveCache()
        {
            dnc.SaveCache();
        }

        public void LoadCache()
        {
            dnc.LoadCache();
        }
    }
}
