/*
 * Extends IClient with Handle, which turns a cancellation token into network events.
 */
using System;
using System.Threading;

namespace Sellaza.Net
{
    public interface IClientWrapper : IClient
    {
        IObservable<NetEvent> Handle(CancellationToken ct);
    }
}
