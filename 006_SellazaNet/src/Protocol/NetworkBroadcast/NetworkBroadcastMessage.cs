/*
 * Holds the three text fields of a broadcast message and builds its wire form.
 */
namespace Sellaza.Net.Protocol.NetworkBroadcast
{
    using System;
    using System.Text;

    public class NetworkBroadcastMessage
    {
        public NetworkBroadcastMessage(String address, String control, String value)
        {
            this.Address = address;
            this.Control = control;
            this.Value = value;
        }
        public String Address { get; }
        public String Control { get; }
        public String Value { get; }

        public Byte[] ToNetworkBytes()
        {
            // Builds the same layout the decoder parses. A field that contains 0x1C would split
            // into more parts, and the decoder would then reject it.
            return Encoding.UTF8.GetBytes(char.ConvertFromUtf32(2) + Address + char.ConvertFromUtf32(0x1C) + Control + char.ConvertFromUtf32(0x1C) + Value + char.ConvertFromUtf32(3));
        }
    }
}
