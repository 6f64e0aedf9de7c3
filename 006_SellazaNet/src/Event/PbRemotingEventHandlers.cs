/*
 * Delegate shapes for the remote connection's two events: status replies and other messages.
 */
using Sellaza.Net.Protocol.PbRemoting;

namespace Sellaza.Net.Event
{
    public delegate void PbStatusReplyMessageEventHandler(PbStatusReplyMessage message);

    public delegate void PbRemoteMessageEventHandler(PbRemotingMessage message);
}
