using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Sellaza.Core.Optional;

namespace Sellaza.Core
{
    /// <summary>
    /// Extension methods for bytes.
    /// </summary>
    public static class ByteExtensions
    {
        /// <summary>
        /// Converts a byte array containing an unicode string and returns it. If it fails returns given default value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="defaultValue">The default value returned when a problem happens while parsing.</param>
        /// <returns>The resulting string.</returns>
        public static string ToUtf8StringOrDefault(this byte[] bytes, string? defaultValue = default)
        {
            try
            {
                // Invalid UTF-8 sequences are replaced with U+FFFD rather than throwing. The catch
                // therefore mainly turns a null array into defaultValue.
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Converts a byte array containing an unicode string and returns it as an optional value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="defaultValue">The default value returned when a problem happens while parsing.</param>
        /// <returns>The resulting string as an optional value.</returns>
        public static Option<string> ToMaybeUtf8String(this byte[] bytes, string? defaultValue = default) =>
            bytes.SomeNotNull().MapNoExcept(Encoding.UTF8.GetString);

        /// <summary>
        /// Converts a byte array to into a 'uhex string' where a whitespace char (or custom one) is added among items.
        /// </summary>
        /// <param name="bytes">This.</param>
        /// <param name="delimiter">An optional delimiter char to be used between items. If null, white space is used.</param>
        /// <param name="byteFormatter">An optional function used to convert each bytes to string. If non specified, returns it as hex string.</param>
        /// <returns>The resulting string.</returns>
        public static string ToHexString(this IEnumerable<byte> bytes, string? delimiter = default,
            Func<byte, string>? byteFormatter = default) =>
            string.Join(delimiter ?? " ", bytes.Select(x => 
                byteFormatter?.Invoke(x) ?? $"{x:X2}"));

        /// <summary>
        /// Converts the 8 chars into a signed integer at given positions and returns its 64-bit
        /// signed integer value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="offset">Position on the array where starts to read.</param>
        /// <returns>A signed integer of 64-bits.</returns>
        public static long GetInt64(this byte[] bytes, int offset = 0)
        {
            // Throws when offset is negative or fewer than 8 bytes remain from offset. The source
            // array is never modified.
            var destination = new byte[8];
            Array.Copy(bytes, offset, destination, 0, 8);
            // BitConverter uses the machine byte order (BitConverter.IsLittleEndian). On
            // little-endian machines, bytes 01 00 00 00 00 00 00 00 give 1.
            return BitConverter.ToInt64(destination, 0);
        }

        /// <summary>
        /// Converts the 8 chars into a unsigned integer at given positions and returns its 64-bit
        /// unsigned integer value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="offset">Position on the array where starts to read.</param>
        /// <returns>An unsigned integer of 64-bits.</returns>
        public static ulong GetUInt64(this byte[] bytes, int offset = 0)
        {
            var destination = new byte[8];
            Array.Copy(bytes, offset, destination, 0, 8);
            // Same bytes as GetInt64, read unsigned. For example, eight FF bytes give
            // ulong.MaxValue here and -1 there.
            return BitConverter.ToUInt64(destination, 0);
        }

        /// <summary>
        /// Converts the 4 chars into a signed integer at given positions and returns its 32-bit
        /// signed integer value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="offset">Position on the array where starts to read.</param>
        /// <returns>A signed integer of 32-bits.</returns>
        public static int GetInt32(this byte[] bytes, int offset = 0)
        {
            var destination = new byte[4];
            // Throws when fewer than 4 bytes remain from offset.
            Array.Copy(bytes, offset, destination, 0, 4);
            // Little-endian example: bytes 10 00 00 00 give 16, and FF FF FF FF give -1.
            return BitConverter.ToInt32(destination, 0);
        }

        /// <summary>
        /// Converts the 4 chars into a no-signed integer at given positions and returns its 32-bit
        /// no-signed integer value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="offset">Position on the array where starts to read.</param>
        /// <returns>An unsigned integer of 32-bits.</returns>
        public static uint GetUInt32(this byte[] bytes, int offset = 0)
        {
            var destination = new byte[4];
            Array.Copy(bytes, offset, destination, 0, 4);
            // FF FF FF FF gives 4294967295 here, whereas GetInt32 gives -1.
            return BitConverter.ToUInt32(destination, 0);
        }

        /// <summary>
        /// Converts the 2 chars into a signed integer at given positions and returns its 16-bit
        /// signed integer value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="offset">Position on the array where starts to read.</param>
        /// <returns>A signed integer of 16-bits.</returns>
        public static short GetInt16(this byte[] bytes, int offset = 0)
        {
            var destination = new byte[2];
            // Throws when fewer than 2 bytes remain from offset.
            Array.Copy(bytes, offset, destination, 0, 2);
            // Little-endian example: bytes 34 12 give 0x1234 (4660), and FF FF give -1.
            return BitConverter.ToInt16(destination, 0);
        }

        /// <summary>
        /// Converts the 2 bytes into a no-signed integer at given positions and returns its 16-bit
        /// no-signed integer value.
        /// </summary>
        /// <param name="bytes">This</param>
        /// <param name="offset">Position on the array where starts to read.</param>
        /// <returns>An unsigned integer of 16-bits.</returns>
        public static ushort GetUInt16(this byte[] bytes, int offset = 0)
        {
            var destination = new byte[2];
            Array.Copy(bytes, offset, destination, 0, 2);
            // FF FF gives 65535 here, whereas GetInt16 gives -1.
            return BitConverter.ToUInt16(destination, 0);
        }
    }
}
