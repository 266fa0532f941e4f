/*
 * Exercises ServerPinger's choice of the best server between two local ping servers built on
 * WsPeer, registered as the Test connections. Each test starts PingServer instances that echo
 * every request's Trx and Ping after a set delay. FindBestServer then runs the engine loop and
 * client until a result arrives. The tests check the chosen address, its measured ping, and the
 * choice saved as best_server.txt. The constructor points Cfg at a temporary folder and turns on
 * test mode. Dispose restores the saved folder, clears test mode and the Test connection list, and
 * deletes the folder, so this shared static state does not carry over to other tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using org.ElvoMex.Tools.Internal;
using SolreTec.Common;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using UnityEngine;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class ServerPingerTests : IDisposable
    {
        /// <summary>
        /// Answers every request with its ping after a delay.
        /// </summary>
        private sealed class PingServer : IDisposable
        {
            private readonly WsPeer _peer = new WsPeer();
            public int Port => _peer.Port;
            /// <summary>
            /// Incremented with Interlocked from the accept loop; a test reads it to see whether
            /// the pinger ever connected to this server.
            /// </summary>
            public int Connections;

            /// <summary>
            /// The accept loop runs on the thread pool for the server's lifetime, and each accepted
            /// socket gets its own task so a slow connection does not hold up new accepts.
            /// </summary>
            public PingServer(int delayMs) => Task.Run(async () =>
            {
                while (true)
                {
                    var (_, socket) = await _peer.Accept();
                    Interlocked.Increment(ref Connections);
                    _ = Task.Run(async () =>
                    {
                        // Reads requests until ReceiveRequest returns null, which ends that
                        // connection's task.
                        for (PClientRequest request; (request = await WsPeer.ReceiveRequest(socket)) != null;)
                        {
                            await Task.Delay(delayMs);
                            // Echoing Trx lets the client match the answer to its request, and the
                            // assertions on best.Ping expect the delay to show up in the measured
                            // ping.
                            await WsPeer.Answer(socket, new PClientResponse { Trx = request.Trx, Ping = request.Ping });
                        }
                    });
                }
            });

            public void Dispose() => _peer.Dispose();
        }

        /// <summary>
        /// Each test instance gets a fresh folder, so a choice saved by one test cannot be read by
        /// another.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "pinger-" + Guid.NewGuid().ToString("N"));
        private readonly string _savedFolder = Cfg.PathInfoFolder;
        private string SavePath => Path.Combine(_folder, "best_server.txt");

        public ServerPingerTests()
        {
            EngineLoop.Reset();
            Cfg.PathInfoFolder = _folder;
            Cfg.TestMode = true;
        }

        public void Dispose()
        {
            Cfg.PathInfoFolder = _savedFolder;
            Cfg.TestMode = false;
            Cfg.AvailableConnections.Remove(UrlType.Test);
            EngineLoop.Reset();
            if (Directory.Exists(_folder))
                Directory.Delete(_folder, true);
        }

        private static ServerAddressData FindBestServer(PingConfig config, int mainPort, int otherPort)
        {
            Cfg.AvailableConnections[UrlType.Test] = new List<ServerDataConnection>
            {
                new ServerDataConnection("localhost", tcpPort: mainPort), new ServerDataConnection("127.0.0.1", tcpPort: otherPort)
            };
            var token = InternalUtils.CreateTrx();
            // Every ping request gets a new Trx but shares one token, and carries the current
            // local time as a Windows file time.
            MwRequest Ping() => new MwRequest { Trx = InternalUtils.CreateTrx(), Token = token, Ping = new PPing { Time = (ulong)DateTime.Now.ToFileTime() } };
            var client = new GameTcpClient(Ping, () => new MiddlewareConverter());
            using var pinger = new ServerPinger(Ping, config);
            ServerAddressData best = null;
            // The result arrives through the subscription callback, so best stays null until the
            // pinger reports.
            pinger.FindBestServer(UrlType.Test, client).Subscribe(s => best = s);
            // Each pass advances the engine loop and the client by one sixtieth of a second;
            // Until.True fails the test, naming the best server, if nothing arrives within its
            // 20000 limit.
            Until.True(() => best != null, () =>
            {
                EngineLoop.RunRealtime(1f / 60);
                client.Update(1f / 60);
            }, 20000, "the best server");
            client.Dispose();
            return best;
        }

        [Fact]
        public void TheMainServerUnderTheThresholdIsChosenAndSaved()
        {
            using var main = new PingServer(20);
            using var other = new PingServer(0);

            var best = FindBestServer(new PingConfig { ConnectionTimeout = 5000 }, main.Port, other.Port);

            Assert.Equal(("localhost", main.Port), (best.Address, best.Port));
            Assert.True(best.Ping >= 20);
            // With only a 20 delay on the main server and default settings, the test expects the
            // other server never to be contacted.
            Assert.Equal(0, other.Connections);
            Assert.Equal("localhost", DataSaver.Load<ServerAddressData>(SavePath, false).Address);
        }

        [Fact]
        public void AFasterServerPastTheMarginReplacesASlowMainServer()
        {
            using var main = new PingServer(150);
            using var other = new PingServer(10);

            // Main answers after 150, above the threshold of 100, and the other after 10; 150
            // minus 10 is 140, beyond the margin of 50, so the other server is expected to win.
            var best = FindBestServer(new PingConfig { MainServerPingThreshold = 100, PingDifferentBetweenMainServer = 50, PingAttempts = 1, ConnectionTimeout = 5000 },
                main.Port, other.Port);

            Assert.Equal(("127.0.0.1", other.Port), (best.Address, best.Port));
            Assert.True(best.Ping >= 10);
            Assert.Equal("127.0.0.1", DataSaver.Load<ServerAddressData>(SavePath, false).Address);
        }

        [Fact]
        public void WhenNoServerAnswersTheMainOneIsTheFallbackAndTheSavedChoiceIsRemoved()
        {
            // A saved choice left from before, which the pinger is expected to delete when no
            // server answers.
            DataSaver.Save(new ServerAddressData { Address = "old", Ip = "old", Port = 1, Ping = 5 }, SavePath, false);
            // Opens a WsPeer only to learn a port that is free right now, then disposes it so
            // nothing listens there.
            int FreePort()
            {
                using var peer = new WsPeer();
                return peer.Port;
            }

            var best = FindBestServer(new PingConfig { ConnectionTimeout = 500 }, FreePort(), FreePort());

            Assert.Equal("localhost", best.Address);
            // With no answer measured, the fallback to the main server is expected to carry a ping
            // of 0.
            Assert.Equal(0, best.Ping);
            Assert.False(File.Exists(SavePath));
        }
    }
}
