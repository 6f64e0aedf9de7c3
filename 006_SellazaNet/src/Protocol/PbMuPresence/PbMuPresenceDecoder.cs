/*
 * Decodes a presence packet into a message object, field by field. The bytes are read in a fixed
 * order, and a single offset is moved on by each read.
 */
namespace Sellaza.Net.Protocol.PbMuPresence
{
    using System;
    using Sellaza.Core;
    using Sellaza.Log;

    public class PbMuPresenceDecoder : DataConverter<Byte[], PbMuPresenceMessage>
    {
        private static readonly ILog _log = LogManager.GetLog(typeof(PbMuPresenceDecoder));

        public PbMuPresenceDecoder(IDataSource<Byte[]> source) : base(source)
        {
        }

        protected override void DataReceived(object sender, Byte[] e)
        {
            // The length prefix is checked against the whole chunk, and the four prefix bytes are
            // counted in that length.
            if (e.Length < 4)
                return;

            var bytesRead = 0;
            var msgLength = e.AsNetworkInt32(0, ref bytesRead);

            if (e.Length < msgLength)
                return;

            // A read past the end throws and is caught below, so a short or damaged packet is
            // logged at debug level and emits nothing.
            try
            {
                var message = new PbMuPresenceMessage();

                // app name 
                var appName = e.AsNetworkVeryShortString(bytesRead, ref bytesRead);
                // multicast major version
                var majorVersion = e.AsNetworkInt8(bytesRead, ref bytesRead);
                message.AppVersion = e.AsNetworkInt32(bytesRead, ref bytesRead);

                message.Domain = e.AsNetworkInt32(bytesRead, ref bytesRead);

                message.IPAddress = new System.Net.IPAddress(e.AsNetworkUInt32(bytesRead, ref bytesRead));

                // leader?
                message.IsLeader = e.AsNetworkInt8(bytesRead, ref bytesRead) != 0;

                message.ProjectName = e.AsNetworkString(bytesRead, ref bytesRead);

                var isWow64 = e.AsNetworkInt8(bytesRead, ref bytesRead) != 0;

                var processor = e.AsNetworkInt8(bytesRead, ref bytesRead);

                message.HostName = e.AsNetworkString(bytesRead, ref bytesRead);

                message.Description = e.AsNetworkString(bytesRead, ref bytesRead);

                OnData(message);
            }
            catch (Exception ex)
            {
                _log.Debug("Failed to parse packet", ex);
            }
        }
    }
    /// <summary>
    /// Holds the fields decoded from one presence packet. Every property is settable and starts as
    /// its default value.
    /// </summary>
    public class PbMuPresenceMessage
    {
        public System.Net.IPAddress IPAddress { get; set; }
        public Int32 Domain { get; set; }
        public Int32 AppVersion { get; set; }
        public String HostName { get; set; }
        public String Description { get; set; }
        public Boolean IsLeader { get; set; }
        public String ProjectName { get; set; }
    }
}
