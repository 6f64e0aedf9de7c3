/*
 * Holds a remoting command, its argument strings and an optional source IP address. Only the
 * three-argument constructor sets the address, and its private setter keeps it fixed after
 * construction. ToString joins the arguments with colons, and string.Join throws on a null
 * Arguments array.
 */
using System.Net;
using System.Net.Sockets;

namespace Sellaza.Net.Protocol.PbRemoting
{
        public class PbRemotingMessage
        {
            public IPAddress IPAddress { get; private set; }

            public string Command { get; set; }

            public string[] Arguments { get; set; }

            public PbRemotingMessage(string command, string[] args)
            {
                Command = command;
                Arguments = args;
            }

            public PbRemotingMessage(IPAddress ip, string command, string[] args)
            {
                IPAddress = ip;
                Command = command;
                Arguments = args;
            }

            public override string ToString()
            {
                // With the two-argument constructor the address is null and prints empty, so
                // command PING with args a and b gives [PbRemotingMessage: PING@ - a:b].
                return
                    $"[PbRemotingMessage: {Command}@{IPAddress} - {string.Join(":", Arguments)}]";
            }
        }
}
