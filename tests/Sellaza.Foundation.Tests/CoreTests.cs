/*
 * Tests the Sellaza.Core helpers: ByteReader reading fields in sequence, conversions on byte
 * arrays, and array access that returns options instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using Sellaza.Core;

namespace Sellaza.Foundation.Tests
{
    public class CoreTests
    {
        [Fact]
        public void ByteReaderReadsFieldsInOrder()
        {
            // The layout is: bool 1, byte 0x2A, and the short as 0x34 0x12, which reads as 0x1234
            // low byte first. Then four 0xFF bytes read as int -1, an 8-byte double, "ok" in
            // UTF-8, and 9 bytes for the int buffer.
            var bytes = new byte[] { 1, 0x2A, 0x34, 0x12, 0xFF, 0xFF, 0xFF, 0xFF }
                .Concat(System.BitConverter.GetBytes(2.5))
                .Concat(Encoding.UTF8.GetBytes("ok"))
                .Concat(new byte[] { 7, 0, 0, 0, 8, 0, 0, 0, 9 })
                .ToArray();
            var reader = new ByteReader(bytes);

            Assert.True(reader.ReadBool());
            Assert.Equal(0x2A, reader.ReadByte());
            Assert.Equal(0x1234, reader.ReadShort());
            Assert.Equal(-1, reader.ReadInt());
            Assert.Equal(2.5, reader.ReadDouble());
            Assert.Equal("ok", reader.ReadString());
            // The trailing byte that does not fill an int is left unread.
            Assert.Equal(new[] { 7, 8 }, reader.ReadIntBuffer());

            // Reading restarts at the first byte of the new buffer, and the byte 2 reads as false.
            reader.UpdateReadBytes(new byte[] { 2 });
            Assert.False(reader.ReadBool());
        }

        [Fact]
        public void ByteHelpersConvertAndFormat()
        {
            Assert.Equal("01 AB FF", new byte[] { 1, 0xAB, 0xFF }.ToHexString());
            // Offset 1 skips the leading zero. Four 0xFF bytes give uint.MaxValue in either byte
            // order.
            Assert.Equal(uint.MaxValue, new byte[] { 0, 0xFF, 0xFF, 0xFF, 0xFF }.GetUInt32(1));
            Assert.Equal("héllo", Encoding.UTF8.GetBytes("héllo").ToMaybeUtf8String().ValueOr("none"));
            // A null array gives no value rather than an exception.
            Assert.False(((byte[])null).ToMaybeUtf8String().HasValue);
        }

        [Fact]
        public void ArrayOptionsGuardNullsAndIndexes()
        {
            var items = new[] { "a", "b", "c" };

            // GetOption returns a value only for an index from 0 to Length - 1.
            Assert.Equal("b", items.GetOption(1).ValueOr("none"));
            Assert.False(items.GetOption(3).HasValue);
            Assert.False(items.GetOption(-1).HasValue);
            // GetOptions returns the pair only when both indexes are in range.
            Assert.Equal(("a", "c"), items.GetOptions(0, 2).ValueOr(("", "")));
            Assert.False(items.GetOptions(0, 3).HasValue);
            Assert.Equal("c", items.Some().GetOption(2).ValueOr("none"));
            Assert.False(items.Some().GetOption(5).HasValue);
            // Calling Some on a null array still allows GetOption, which then returns no value.
            Assert.False(((string[])null).Some().GetOption(0).HasValue);
            // SomeNotEmpty returns no value for an empty array and a value for a non-empty one.
            Assert.False(new string[0].SomeNotEmpty().HasValue);
            Assert.True(items.SomeNotEmpty().HasValue);
        }
    }
}
