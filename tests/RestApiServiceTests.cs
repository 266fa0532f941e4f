/*
 * Runs RestApiService against an HttpListener on a loopback port, advancing its coroutines with
 * EngineLoop frames in Pump. The constructor finds a free port by briefly opening a TcpListener,
 * then starts the server and a background Serve loop that passes each request to Answer. It then
 * creates the service with an X-Token header. Dispose cancels the slow handler, closes the
 * listener and resets the engine loop. Tests turn the service's observables into values or errors
 * with Await and Failure, which keep pumping frames until a result arrives or ten seconds pass.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using org.ElvoMex.Internal.Http;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>RestApiService against a loopback HTTP listener; the player loop runs its coroutines.</summary>
    public class RestApiServiceTests : IDisposable
    {
        /// <summary>
        /// Carries the value field of the JSON that the json and echo routes return.
        /// </summary>
        [Serializable]
        public class Reply
        {
            public int value;
        }

        private readonly HttpListener _server = new HttpListener();
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        private readonly ManualResetEventSlim _slowArrived = new ManualResetEventSlim();
        private readonly RestApiService _api;

        public RestApiServiceTests()
        {
            EngineLoop.Reset();
            // Port 0 picks a free port, and the probe is stopped so the HttpListener can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/api/";
            probe.Stop();
            _server.Prefixes.Add(url);
            _server.Start();
            Task.Run(Serve);
            _api = new RestApiService(url, new Dictionary<string, string> { ["X-Token"] = "t1" });
        }

        public void Dispose()
        {
            // Cancelling first ends the slow handler's endless delay before the listener closes.
            _stop.Cancel();
            _server.Close();
            EngineLoop.Reset();
        }

        [Fact]
        public void GetAndPostReachTheServerAndGiveItsAnswers()
        {
            // The reply "hello t1" shows that the header given to the constructor was sent.
            Assert.Equal("hello t1", Await(_api.Get("hello")));
            Assert.Equal(42, Await(_api.Get<Reply>("json")).value);
            Assert.Equal("{\"value\":7}", Await(_api.Post("echo", "{\"value\":7}")));
            Assert.Equal(7, Await(_api.Post<Reply>("echo", "{\"value\":7}")).value);
            var bytes = new byte[] { 0, 1, 2, 250 };
            // Byte 250 is outside ASCII, so the echo shows the bytes pass through unchanged.
            Assert.Equal(bytes, Await(_api.PostAndGetBytes("echo", new ArraySegment<byte>(bytes))));
        }

        [Fact]
        public void HttpErrorAndCancelGiveHttpProtoException()
        {
            // An unknown route hits the server's default branch, which answers 404 with that text.
            var error = Assert.IsType<HttpProtoException>(Failure(_api.PostAndGetBytes("missing", new byte[] { 1 }), null));
            Assert.Equal(404, error.StatusCode);
            Assert.Equal("no such point", error.ResponseText);

            // The slow route never replies; the subscription is dropped once the server has the
            // request, and the error must still arrive.
            var canceled = Assert.IsType<HttpProtoException>(Failure(_api.Get("slow"), () => _slowArrived.IsSet));
            Assert.Equal("Canceled", canceled.Message);
            Assert.Equal(0, canceled.StatusCode);
        }

        /// <summary>Subscribes, disposes the subscription once cancelWhen holds, and gives the error that arrives.</summary>
        private static Exception Failure<T>(IObservable<T> source, Func<bool> cancelWhen)
        {
            Exception error = null;
            var subscription = source.Subscribe(_ => { }, e => error = e);
            if (cancelWhen != null)
            {
                Pump(cancelWhen);
                // After Dispose, the Pump below still waits for onError, so cancelling must report
                // an error rather than stay silent.
                subscription.Dispose();
            }
            Pump(() => error != null);
            return error;
        }

        private static T Await<T>(IObservable<T> source)
        {
            T value = default;
            bool done = false;
            // onError rethrows instead of storing the error, so a failing request does not pass as
            // a default value.
            source.Subscribe(v => value = v, e => throw e, () => done = true);
            Pump(() => done);
            return value;
        }

        private static void Pump(Func<bool> until)
        {
            // The ten-second cap plus the final Assert.True fails the test on a timeout instead of
            // returning with the condition unmet.
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (!until() && DateTime.UtcNow < deadline)
            {
                EngineLoop.Frame();
                Thread.Sleep(1);
            }
            Assert.True(until());
        }

        private async Task Serve()
        {
            while (_server.IsListening)
            {
                var context = await _server.GetContextAsync();
                // Each request is answered on its own task so the never-ending slow request does
                // not hold up the others.
                _ = Task.Run(() => Answer(context));
            }
        }

        private async Task Answer(HttpListenerContext context)
        {
            var body = new MemoryStream();
            // The request body is read first so the echo route can return it unchanged; for other
            // routes it is replaced or, for slow, left empty.
            await context.Request.InputStream.CopyToAsync(body);
            byte[] reply = body.ToArray();
            switch (context.Request.Url.AbsolutePath)
            {
                case "/api/hello":
                    reply = Encoding.UTF8.GetBytes("hello " + context.Request.Headers["X-Token"]);
                    break;
                case "/api/json":
                    reply = Encoding.UTF8.GetBytes("{\"value\":42}");
                    break;
                case "/api/echo":
                    break;
                case "/api/slow":
                    _slowArrived.Set();
                    // ContinueWith absorbs the cancellation from Dispose, so the handler goes on
                    // to write the empty body.
                    await Task.Delay(Timeout.Infinite, _stop.Token).ContinueWith(_ => { });
                    break;
                default:
                    context.Response.StatusCode = 404;
                    reply = Encoding.UTF8.GetBytes("no such point");
                    break;
            }
            // The write can fail once the client or listener is gone, as with the canceled slow
            // request, and such errors are ignored.
            try
            {
                await context.Response.OutputStream.WriteAsync(reply);
                context.Response.Close();
            }
            catch (Exception) { }
        }
    }
}
