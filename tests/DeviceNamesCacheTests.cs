/*
 * Exercises DeviceNamesCache with the info folder pointed at a new temporary directory for each
 * test. A lookup miss returns null and queues one request per client and id. A received name
 * clears that request and is then served. Saving writes a file whose text does not contain the
 * names, and a new cache instance reads them back. Entries older than 24 hours count as misses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using org.ElvoMex.Tools.Internal;
using SolreTec.Common;
using SolreTec.Common.Tools.CacheDeviceNames;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class DeviceNamesCacheTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "names-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so Dispose can restore the static folder setting for other tests.
        /// </summary>
        private readonly string _savedFolder = Cfg.PathInfoFolder;

        public DeviceNamesCacheTests() => Cfg.PathInfoFolder = _folder;

        public void Dispose()
        {
            Cfg.PathInfoFolder = _savedFolder;
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        [Fact]
        public void AMissBecomesARequestAndTheReceivedNameIsServedAndSavedEncrypted()
        {
            var cache = new DeviceNamesCache(true);
            Assert.Null(cache.GetName(PClient.Pilot, 7));
            // A second miss for the same client and id must not add a second request.
            Assert.Null(cache.GetName(PClient.Pilot, 7));
            var request = cache.GetRequests().Single();
            Assert.Equal((PClient.Pilot, 7ul), (request.Client, request.Id));
            Assert.Equal(7ul, cache.GetNotCachedNames().DeviceIds.Single().DeviceId);

            cache.UpdateNameId(PClient.Pilot, 7, "Terminal 7");
            Assert.Empty(cache.GetRequests());
            Assert.Equal("Terminal 7", cache.GetName(PClient.Pilot, 7));
            // Names are keyed by client type as well as id, so the same id under Mobile is still a
            // miss.
            Assert.Null(cache.GetName(PClient.Mobile, 7));

            cache.SaveCache();
            var file = Directory.GetFiles(_folder).Single();
            Assert.DoesNotContain("Terminal", File.ReadAllText(file));
            Assert.Equal("Terminal 7", new DeviceNamesCache(true).GetName(PClient.Pilot, 7));
        }

        [Fact]
        public void ANameIsServedUntilItIs24HoursOldThenAskedForAgain()
        {
            DeviceIdName Entry(ulong id, double hoursOld) => new DeviceIdName
            {
                ClientType = PClient.Pilot, DeviceId = id, DeviceName = "Name " + id, CreatedTime = DateTime.UtcNow.AddHours(-hoursOld).ToFileTimeUtc()
            };
            // Seeds the cache file directly with one entry 23 hours old and one 25 hours old, one
            // on each side of the 24-hour limit.
            DataSaver.Save(new List<DeviceIdName> { Entry(1, 23), Entry(2, 25) }, DataSaver.CombineEndPoint(_folder, "idnames.cache"), true);

            var cache = new DeviceNamesCache(true);
            Assert.Equal("Name 1", cache.GetName(PClient.Pilot, 1));
            Assert.Null(cache.GetName(PClient.Pilot, 2));
            Assert.Equal(2ul, cache.GetRequests().Single().Id);

            cache.UpdateNameId(PClient.Pilot, 2, "Name 2");
            Assert.Equal("Name 2", cache.GetName(PClient.Pilot, 2));
            Assert.Empty(cache.GetRequests());
        }
    }
}
