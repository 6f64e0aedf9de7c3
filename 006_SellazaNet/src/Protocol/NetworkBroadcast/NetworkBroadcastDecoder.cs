/*
 * Parses text of the form STX address FS control FS value ETX into a broadcast message, and skips
 * any text that does not fit.
 */
namespace Sellaza.Net.Protocol.NetworkBroadcast
{
    using System;

    public class NetworkBroadcastDecoder : DataConverter<string, NetworkBroadcastMessage>
    {
        public NetworkBroadcastDecoder(IDataSource<String> source) : base(source)
        {
        }

        protected override void DataReceived(object sender, string e)
        {
            if (!e.StartsWith("\u0002", StringComparison.Ordinal) || !e.EndsWith("\u0003", StringComparison.Ordinal))
                return;

            var parts = e.Substring(1, e.Length - 2).Split('\u001C');
            if (parts.Length != 3)
                return;

            OnData(new NetworkBroadcastMessage(parts[0], parts[1], parts[2]));
        }
    }
}
