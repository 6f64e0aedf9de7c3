/*
 * Tests Sellaza.Net. A TCP Connection feeds two packet converters and reconnects after the server
 * drops it. The network broadcast decoder needs framing and three parts. The presence decoder
 * reads fields in network byte order. Helpers read network-order numbers and the text of a data
 * event. ConnectionSource adapts a Connection's data events to IDataSource, and ChunkSource lets a
 * test push chunks directly. Converter output goes into BlockingCollections that are read with a
 * 10 s limit.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Sellaza.Net;
using Sellaza.Net.Protocol;
using Sellaza.Net.Protocol.Common;
using Sellaza.Net.Protocol.NetworkBroadcast;
using Sellaza.Net.Protocol.PbMuPresence;
using Sellaza.Net.Util;

namespace Sellaza.Foundation.Tests
{
    public class NetTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        /// <summary>The bytes of a connection's data events, as the converters take them.</summary>
        private class ConnectionSource : IDataSource<byte[]>
        {
            /// <summary>
            /// Only DataClientNetEvent bytes are passed on; any other event is ignored.
            /// </summary>
            public ConnectionSource(Connection connection) =>
                connection.NetEvent += (s, e) => { if (e is DataClientNetEvent d) Data?.Invoke(this, d.Bytes); };

            public event EventHandler<byte[]> Data;
        }

        /// <summary>Feeds the converters with chunks the test makes.</summary>
        private class ChunkSource<T> : IDataSource<T>
        {
            public event EventHandler<T> Data;

            /// <summary>
            /// Raises Data on the caller's thread, so the tests assert right after Push.
            /// </summary>
            public void Push(T chunk) => Data?.Invoke(this, chunk);
        }

        /// <summary>
        /// Returns the next item, or throws TimeoutException after 10 s.
        /// </summary>
        private static T Take<T>(BlockingCollection<T> items) =>
            items.TryTake(out var item, Timeout) ? item : throw new TimeoutException();

        [Fact]
        public async Task ConnectionReceivesFramedPacketsAndReconnects()
        {
            // Port 0: the OS chooses the port, which is read back as the remote end point.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var remote = (IPEndPoint)listener.LocalEndpoint;
            var connection = new Connection(new IPEndPoint(IPAddress.Loopback, 0).ConnectTcp(remote));
            var source = new ConnectionSource(connection);
            var delimited = new BlockingCollection<string>();
            var prefixed = new BlockingCollection<string>();
            // Both converters read the same byte stream; each phase of the test checks only one of
            // them.
            new DelimitedPacketConverter(source, 0x02, 0x03).Data += (s, b) => delimited.Add(Encoding.ASCII.GetString(b));
            new Int32PrefixConverter(source).Data += (s, b) => prefixed.Add(Encoding.ASCII.GetString(b));
            try
            {
                await connection.ConnectAsync();
                using (var server = await listener.AcceptTcpClientAsync())
                {
                    var stream = server.GetStream();
                    // The bytes before STX (0x02) are dropped and "one" is framed by STX and ETX
                    // (0x03). The incomplete "tw" waits for the next write.
                    var framed = Encoding.ASCII.GetBytes("junk\u0002one\u0003\u0002tw");
                    await stream.WriteAsync(framed, 0, framed.Length);
                    Assert.Equal("one", Take(delimited));
                    var rest = Encoding.ASCII.GetBytes("o\u0003");
                    await stream.WriteAsync(rest, 0, rest.Length);
                    // A frame split across two writes comes out whole.
                    Assert.Equal("two", Take(delimited));
                }

                // The server dropped the client: the connection comes back by itself.
                using (var server = await listener.AcceptTcpClientAsync())
                {
                    // A new server-side client is accepted after the first one was disposed, which
                    // shows that the connection reconnected.
                    var body = Encoding.ASCII.GetBytes("abc");
                    // Two packets in one write: the length 3 in big-endian followed by "abc", then
                    // the length 1 followed by "d".
                    var packet = new byte[] { 0, 0, 0, 3 }.Concat(body).Concat(new byte[] { 0, 0, 0, 1, (byte)'d' }).ToArray();
                    await server.GetStream().WriteAsync(packet, 0, packet.Length);
                    Assert.Equal("abc", Take(prefixed));
                    Assert.Equal("d", Take(prefixed));
                    Assert.True(connection.IsConnected);
                }
            }
            finally
            {
                // Done in finally, so the connection is closed and the listener stopped even when
                // an assertion fails.
                await connection.DisconnectAsync();
                listener.Stop();
            }
            // After DisconnectAsync the connection no longer reports itself as connected.
            Assert.False(connection.IsConnected);
        }

        [Fact]
        public void BroadcastDecoderNeedsFramingAndThreeParts()
        {
            var source = new ChunkSource<string>();
            var messages = new BlockingCollection<NetworkBroadcastMessage>();
            new NetworkBroadcastDecoder(source).Data += (s, m) => messages.Add(m);

            var sent = new NetworkBroadcastMessage("10", "fader", "0.5");
            // A round trip: the bytes from ToNetworkBytes, read back as UTF-8, decode to the
            // message.
            source.Push(Encoding.UTF8.GetString(sent.ToNetworkBytes()));
            // Has no closing ETX, so no message comes out.
            source.Push("\u000210\u001Cfader\u001C0.5");
            // Framed, but with only two parts, so no message comes out.
            source.Push("\u000210\u001Cfader\u0003");

            // Only the first push yields a message.
            var got = Assert.Single(messages);
            Assert.Equal(("10", "fader", "0.5"), (got.Address, got.Control, got.Value));
        }

        [Fact]
        public void PresenceDecoderReadsNetworkOrderFields()
        {
            var body = new System.Collections.Generic.List<byte>();
            void Add(params byte[] b) => body.AddRange(b);
            // Each string is a two-byte big-endian length followed by UTF-16 big-endian
            // characters.
            void AddString(string s) { Add(0, (byte)s.Length); Add(Encoding.BigEndianUnicode.GetBytes(s)); }
            Add(2, (byte)'P', (byte)'B');   // app name, one length byte
            Add(1);                         // multicast major version
            Add(0, 0, 0x01, 0x02);          // app version
            Add(0, 0, 0, 7);                // domain
            Add(1, 0, 0, 127);              // address, the sender's in-memory value in network order
            Add(1);                         // leader
            AddString("show");
            Add(0, 3);                      // wow64, processor
            AddString("host1");
            AddString("desc");
            // The four-byte length prefix counts itself, so it equals the body length plus 4.
            var packet = new byte[] { 0, 0, 0, (byte)(body.Count + 4) }.Concat(body).ToArray();

            var source = new ChunkSource<byte[]>();
            var messages = new BlockingCollection<PbMuPresenceMessage>();
            new PbMuPresenceDecoder(source).Data += (s, m) => messages.Add(m);
            source.Push(packet);

            var message = Assert.Single(messages);
            Assert.Equal(0x0102, message.AppVersion);
            Assert.Equal(7, message.Domain);
            Assert.Equal(IPAddress.Loopback, message.IPAddress);
            Assert.True(message.IsLeader);
            Assert.Equal(("show", "host1", "desc"), (message.ProjectName, message.HostName, message.Description));
        }

        [Fact]
        public void NetworkOrderAndPacketTextHelpers()
        {
            // Reversing the bytes gives network order on a little-endian host.
            var big = BitConverter.GetBytes(1.25).Reverse().ToArray();
            Assert.Equal(1.25, big.AsNetworkDouble(0));
            // 0xFFFE read as a signed big-endian 16-bit value is -2.
            Assert.Equal(-2, new byte[] { 0xFF, 0xFE }.AsNetworkInt16(0));

            // The first two arguments are null; only the bytes matter here.
            NetEvent data = new DataClientNetEvent(null, null, Encoding.UTF8.GetBytes("text"));
            Assert.Equal("text", data.ToUtf8StringOption().ValueOr("none"));
            // A plain NetEvent carries no data, so it has no text.
            Assert.False(new NetEvent().ToUtf8StringOption().HasValue);
        }
    }
}
