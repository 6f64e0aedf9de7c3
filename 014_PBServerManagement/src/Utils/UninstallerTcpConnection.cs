/*
 * Runs the base installer connection, passing an empty string and zero as its second and third
 * constructor arguments.
 */
using System.Net;
using System.Threading;
using Sellaza.Log;


namespace PB_ServerManagement.Utils
{
    public class UninstallerTcpConnection : SendInstallerTcpConnection
    {
        public UninstallerTcpConnection(IPEndPoint localEp, CancellationTokenSource source)
            : base(localEp, string.Empty, 0, source)
        {
        }
    }
}
