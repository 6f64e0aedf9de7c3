/*
 * Reads big-endian (network order) numbers and length-prefixed strings from a byte array at a
 * given offset. On little-endian hosts each fixed-size value is read by copying its bytes in
 * reverse order, and BitConverter then decodes the copy; on big-endian hosts BitConverter reads
 * the array directly. Each reader has an overload taking a ref counter, which is raised by the
 * number of bytes the value takes. A caller can pass the same variable as both offset and counter
 * to walk a packet field by field, as the presence decoder does.
 */
namespace Sellaza.Net
{
    using System;
    using System.Linq;
    using System.Text;

    public static class NetworkByteOrderByteExtensions
    {
        /// <summary>
        /// Reverses the four bytes into a new array and does not change the caller's array. For
        /// example, 3F 80 00 00 decodes to 1.0f. Fewer than four bytes after startIndex throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static Single AsNetworkFloat(this byte[] bytes, Int32 startIndex)
        {
            if (BitConverter.IsLittleEndian)
            {
                var copy = new byte[4];
                for (var i = 0; i != 4; ++i)
                    copy[i] = bytes[startIndex + 3 - i];
                return BitConverter.ToSingle(copy, 0);
            }
            else
                return BitConverter.ToSingle(bytes, startIndex);
        }
        /// <summary>
        /// startIndex is a copy taken before the counter is raised, so passing the same variable
        /// for both still reads at the old offset. For fixed-size values the counter is raised
        /// before the read, so it has already moved if the read throws.
        /// </summary>
        public static Single AsNetworkFloat(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 4;
            return bytes.AsNetworkFloat(startIndex);
        }

        /// <summary>
        /// Take(8) yields fewer bytes near the end of the array, and BitConverter then throws
        /// ArgumentException instead of reading past the end.
        /// </summary>
        public static Double AsNetworkDouble(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToDouble(bytes.Skip(startIndex).Take(8).Reverse().ToArray(), 0)
                : BitConverter.ToDouble(bytes, startIndex);
        }
        public static Double AsNetworkDouble(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 8;
            return bytes.AsNetworkDouble(startIndex);
        }
        
        public static Byte AsNetworkInt8(this byte[] bytes, Int32 startIndex)
        {
            return bytes[startIndex];
        }
        public static Byte AsNetworkInt8(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            ++incrementByBytesRead;
            return bytes.AsNetworkInt8(startIndex);
        }

        /// <summary>
        /// The bytes 01 02 give 258, and FF FE give -2.
        /// </summary>
        public static Int16 AsNetworkInt16(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToInt16(bytes.Skip(startIndex).Take(2).Reverse().ToArray(), 0)
                : BitConverter.ToInt16(bytes, startIndex);
        }
        public static Int16 AsNetworkInt16(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 2;
            return bytes.AsNetworkInt16(startIndex);
        }


        public static UInt16 AsNetworkUInt16(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToUInt16(bytes.Skip(startIndex).Take(2).Reverse().ToArray(), 0)
                : BitConverter.ToUInt16(bytes, startIndex);
        }
        public static UInt16 AsNetworkUInt16(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 2;
            return bytes.AsNetworkUInt16(startIndex);
        }


        public static Int32 AsNetworkInt32(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToInt32(bytes.Skip(startIndex).Take(4).Reverse().ToArray(), 0)
                : BitConverter.ToInt32(bytes, startIndex);
        }
        public static Int32 AsNetworkInt32(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 4;
            return bytes.AsNetworkInt32(startIndex);
        }

        public static Int64 AsNetworkInt64(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToInt64(bytes.Skip(startIndex).Take(8).Reverse().ToArray(), 0)
                : BitConverter.ToInt64(bytes, startIndex);
        }
        public static Int64 AsNetworkInt64(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 8;
            return bytes.AsNetworkInt64(startIndex);
        }

        public static UInt32 AsNetworkUInt32(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToUInt32(bytes.Skip(startIndex).Take(4).Reverse().ToArray(), 0)
                : BitConverter.ToUInt32(bytes, startIndex);
        }
        public static UInt32 AsNetworkUInt32(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 4;
            return bytes.AsNetworkUInt32(startIndex);
        }

        public static UInt64 AsNetworkUInt64(this byte[] bytes, Int32 startIndex)
        {
            return BitConverter.IsLittleEndian
                ? BitConverter.ToUInt64(bytes.Skip(startIndex).Take(8).Reverse().ToArray(), 0)
                : BitConverter.ToUInt64(bytes, startIndex);
        }
        public static UInt64 AsNetworkUInt64(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            incrementByBytesRead += 8;
            return bytes.AsNetworkUInt64(startIndex);
        }

        /// <summary>
        /// Reads a one-byte length and then that many UTF-8 bytes, so the string body is at most
        /// 255 bytes.
        /// </summary>
        public static String AsNetworkVeryShortString(this byte[] bytes, Int32 startIndex)
        {
            return bytes.InternalAsNetworkVeryShortString(startIndex).Item2;
        }
        /// <summary>
        /// The counter moves by the body length plus one for the length byte. It is raised only
        /// after the parse succeeds.
        /// </summary>
        public static String AsNetworkVeryShortString(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            var parseResult = bytes.InternalAsNetworkVeryShortString(startIndex);
            incrementByBytesRead += parseResult.Item1;
            return parseResult.Item2;
        }

        public static String AsNetworkString(this byte[] bytes, Int32 startIndex)
        {
            return bytes.InternalAsNetworkString(startIndex).Item2;
        }
        public static String AsNetworkString(this byte[] bytes, Int32 startIndex, ref Int32 incrementByBytesRead)
        {
            var parseResult = bytes.InternalAsNetworkString(startIndex);
            incrementByBytesRead += parseResult.Item1;
            return parseResult.Item2;
        }

        /// <summary>
        /// Returns the total bytes consumed with the text. For example, 03 'a' 'b' 'c' gives (4,
        /// "abc").
        /// </summary>
        private static Tuple<Int32, String> InternalAsNetworkVeryShortString(this byte[] bytes, Int32 startIndex)
        {
            var strLength = bytes[startIndex];
            var str = Encoding.UTF8.GetString(bytes, startIndex + 1, strLength);
            return new Tuple<Int32, String>(strLength + 1, str);
        }
        private static Tuple<Int32, String> InternalAsNetworkString(this byte[] bytes, Int32 startIndex)
        {
            // The bytes 00 02 00 41 00 42 give a count of 2, so four UTF-16BE bytes are read as
            // "AB" and 6 bytes are consumed. A negative count makes GetString throw.
            var strLength = bytes.AsNetworkInt16(startIndex) * 2; // count is number of GraphemeChars (2 bytes each)
            var str = Encoding.BigEndianUnicode.GetString(bytes, startIndex + 2, strLength);
            return new Tuple<Int32, String>(strLength + 2, str);
        }
    }
}
