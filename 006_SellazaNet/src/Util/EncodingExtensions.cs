/*
 * Adds a shortcut that encodes a string as UTF-8 bytes.
 */
namespace Sellaza.Net.Util
{
    using System;
    using System.Text;

    public static class EncodingExtensions
    {
        public static Byte[] ToUtf8(this String text)
        {
            return Encoding.UTF8.GetBytes(text);
        }
    }
}
