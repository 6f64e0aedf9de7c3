// Stand-in for a remote media-server system, as a console program:
//   PbRemoteSystem.exe --listen 127.0.0.1:49999 [--address 127.0.0.1] [--alias NAME] [--files DIR]
// Point the server management's RemotingEndPoint setting at the --listen end point.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace PbRemoteSystem
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string Option(string name, string fallback)
            {
                var i = Array.IndexOf(args, name);
                return i >= 0 && i + 1 < args.Length ? args[i + 1] : fallback;
            }

            var listen = Option("--listen", "127.0.0.1:49999");
            var colon = listen.LastIndexOf(':');
            var endPoint = new IPEndPoint(IPAddress.Parse(listen.Substring(0, colon)), int.Parse(listen.Substring(colon + 1)));
            var address = IPAddress.Parse(Option("--address", endPoint.Address.ToString()));
            var files = Option("--files", Path.Combine(Path.GetTempPath(), "PbRemoteSystem"));

            using (var system = new RemoteSystem(endPoint, address, Option("--alias", Environment.MachineName), files))
            {
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (s, e) =>
                {
                    e.Cancel = true;
                    stop.Set();
                };
                system.Start();
                Console.WriteLine($"Remote system {address} on {endPoint}, files in {files}; Ctrl+C stops.");
                stop.Wait();
            }

            return 0;
        }
    }
}
