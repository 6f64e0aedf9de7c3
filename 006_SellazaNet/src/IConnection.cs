/*
 * Declares connection state flags plus synchronous and asynchronous connect, disconnect and
 * reconnect operations.
 */
using System.Threading.Tasks;

namespace Sellaza.Net
{
    public interface IConnection
    {
        bool IsActive { get; }
        bool IsConnected { get; }

        void Connect();
        Task ConnectAsync();

        void Disconnect();
        Task DisconnectAsync();

        void Reconnect();
        Task ReconnectAsync();
    }
}
