/*
 * Checks FastLogger, which writes one NDJSON line per event into shard-*.ndjson files under the
 * Logs folder of TestCfg.Path. With FastLoggerEnable off nothing is written. With it on, each
 * token's events go to one shard file and string fields are JSON-escaped. The static TestCfg
 * values are saved and restored in finally.
 */
using System;
using System.IO;
using System.Linq;
using SolreTec.TestBots;
using Xunit;

namespace Tests
{
    public class FastLoggerTests
    {
        [Fact]
        public void EventsLandInTheirTokensShardFileOnlyWhenEnabled()
        {
            var dir = Path.Combine(Path.GetTempPath(), "fastlogger-" + Guid.NewGuid().ToString("N"));
            var path = TestCfg.Path;
            var enabled = TestCfg.Settings.FastLoggerEnable;
            TestCfg.Path = dir;
            try
            {
                TestCfg.Settings.FastLoggerEnable = false;
                // The files are read only after each using block has disposed its logger.
                using (var logger = new FastLogger(new FastLogger.Options { Shards = 4 }))
                    logger.Info(1, "AB12", 1, "StateReady");
                // The Logs folder must exist even when logging is disabled, since
                // Directory.GetFiles throws on a missing directory.
                Assert.Empty(Directory.GetFiles(Path.Combine(dir, "Logs")));

                TestCfg.Settings.FastLoggerEnable = true;
                using (var logger = new FastLogger(new FastLogger.Options { Shards = 4 }))
                {
                    logger.Info(7, "AB12", 1, "StateBet", 100, "say \"hi\"\n");
                    logger.Error(7, "AB12", 2, "PlaceBetError");
                    logger.Warn(8, "CD34", 1, "StateWait");
                }

                var files = Directory.GetFiles(Path.Combine(dir, "Logs"), "shard-*.ndjson");
                var lines = files.SelectMany(f => File.ReadAllLines(f).Select(l => (file: Path.GetFileName(f), line: l))).ToList();
                Assert.Equal(3, lines.Count);
                // Both AB12 events share one file, although they come from different players and
                // levels.
                Assert.Single(lines.Where(l => l.line.Contains("\"token\":\"AB12\"")).Select(l => l.file).Distinct());
                var bet = lines.Single(l => l.line.Contains("StateBet")).line;
                Assert.Contains("\"accountId\":7,", bet);
                Assert.Contains("\"value\":100,\"payload\":\"say \\\"hi\\\"\\n\",\"level\":\"Info\"}", bet);
                Assert.Contains(lines, l => l.line.Contains("\"player\":2,\"key\":\"PlaceBetError\"") && l.line.Contains("\"level\":\"Error\""));
            }
            finally
            {
                TestCfg.Path = path;
                TestCfg.Settings.FastLoggerEnable = enabled;
                Directory.Delete(dir, true);
            }
        }
    }
}
