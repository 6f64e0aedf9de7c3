/*
 * Turns a network event into UTF-8 text when the event carries a data payload.
 */
namespace Sellaza.Net.Util
{
    using System;
    using Sellaza.Core;
    using Sellaza.Core.Optional;

    public static class PacketExtensions
    {
        public static String ToUtf8StringOrDefault(this NetEvent evt, String defaultValue = null)
        {
            // Any event that is not a DataClientNetEvent gives defaultValue, or None in the Option
            // form below.
            var dce = evt as DataClientNetEvent;
            if (dce != null)
                return dce.Bytes.ToUtf8StringOrDefault(defaultValue);
            return defaultValue;
        }

        public static Option<string> ToUtf8StringOption(this NetEvent evt)
        {
            var dce = evt as DataClientNetEvent;
            return dce?.Bytes.ToMaybeUtf8String() ?? Option.None<string>();
        }
    }
}
