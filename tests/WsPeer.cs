/*
 * Plays the server side of a WebSocket connection on a loopback port the OS picks, for the
 * transport tests. Accept reads the raw HTTP upgrade request, answers the handshake and wraps the
 * stream as a server WebSocket. Receive and Send then move whole binary messages on that socket.
 * ReceiveRequest and Answer add the game's framing: a four-byte length prefix around a packed
 * PClientRequest or PClientResponse.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using org.ElvoMex.Internal.Tools;
using ZalmeNo.Internal.Proto.Stellar;

namespace Tests
{
    /// <summary>
    /// A WebSocket server on a free loopback port for the client's transports; frames of the game's protocol.
    /// </summary>
    public sealed class WsPeer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the OS choose a free port, which the constructor reads back after Start.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);

        public int Port { get; }

        public WsPeer()
        {
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        /// <summary>
        /// Accepts the next connection: its request path and the server side of its socket.
        /// </summary>
        public async Task<(string path, WebSocket socket)> Accept()
        {
            var stream = (await _listener.AcceptTcpClientAsync()).GetStream();
            var head = new StringBuilder();
            var one = new byte[1];
            // Reads one byte at a time so that nothing past the blank line ending the headers is
            // consumed, because those bytes belong to the WebSocket stream. The loop also stops if
            // the stream ends.
            while (!head.ToString().EndsWith("\r\n\r\n") && await stream.ReadAsync(one) == 1)
                head.Append((char)one[0]);
            var key = Regex.Match(head.ToString(), @"Sec-WebSocket-Key:\s*(\S+)", RegexOptions.IgnoreCase).Groups[1].Value;
            // The accept value is the base64 SHA-1 of the client's key joined with the fixed GUID
            // the WebSocket handshake defines, and the client rejects the upgrade unless this
            // value matches.
            var accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + "258EAFA5-E914-47DA-95CA-C5AB0DC85B11")));
            await stream.WriteAsync(Encoding.ASCII.GetBytes(
                $"HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\nSec-WebSocket-Accept: {accept}\r\n\r\n"));
            // The request line is "GET /path HTTP/1.1", so the second space-separated token is the
            // path.
            var path = head.ToString().Split(' ')[1];
            return (path, WebSocket.CreateFromStream(stream, new WebSocketCreationOptions { IsServer = true }));
        }

        /// <summary>
        /// The next whole message, null when the socket closes.
        /// </summary>
        public static async Task<byte[]> Receive(WebSocket socket)
        {
            // Fragments collect in the memory stream until EndOfMessage, so a message longer than
            // this 64 KiB buffer still comes back whole.
            var buffer = new byte[64 * 1024];
            var message = new MemoryStream();
            try
            {
                while (true)
                {
                    var part = await socket.ReceiveAsync(buffer, CancellationToken.None);
                    if (part.MessageType == WebSocketMessageType.Close)
                    {
                        // Answers the client's close frame so that its close can complete.
                        await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                        return null;
                    }
                    message.Write(buffer, 0, part.Count);
                    if (part.EndOfMessage)
                        return message.ToArray();
                }
            }
            catch (Exception e) when (e is WebSocketException || e is IOException)
            {
                // An abrupt drop is reported as null, the same as a close.
                return null;
            }
        }

        public static Task Send(WebSocket socket, byte[] data) =>
            socket.SendAsync(data, WebSocketMessageType.Binary, true, CancellationToken.None);

        public static async Task<PClientRequest> ReceiveRequest(WebSocket socket)
        {
            var frame = await Receive(socket);
            // Skips the four-byte length prefix and unpacks the rest; the prefix value itself is
            // not read.
            return frame == null ? null : new PacketUnPacker<PClientRequest>().Unpack(new ArraySegment<byte>(frame, 4, frame.Length - 4));
        }

        public static Task Answer(WebSocket socket, PClientResponse response)
        {
            var packet = new PacketPacker<PClientResponse>().Pack(response);
            // The count comes first, in the machine's byte order, to form the length-prefixed
            // frame the transport reads.
            return Send(socket, BitConverter.GetBytes(packet.Count).Concat(packet).ToArray());
        }

        public void Dispose() => _listener.Stop();
    }
}
