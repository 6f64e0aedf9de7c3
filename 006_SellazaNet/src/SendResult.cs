/*
 * Flag values for a send's outcome: Ok is zero and each failure is a distinct bit.
 */
using System;

namespace Sellaza.Net
{
    [Flags]
    public enum SendResult
    {
        Ok = 0,
        NotConnected = 1,
        InvalidTarget = 2,
        MissingTarget = 4,
        MissingData = 8,
        SocketException = 16
    }
}
