/*
 * Reads typed values one after another from a byte array, keeping a cursor that each Read method
 * moves past the bytes it used. UpdateReadBytes swaps in new data and puts the cursor back to 0,
 * so one reader can be reused for many messages.
 */
using System.Text;

namespace Sellaza.Core
{
    public class ByteReader
    {
        private byte[] _readBytes;
        private int _position;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="data">Data to read.</param>
        public ByteReader(byte[] data = default)
        {
            // With no data, _readBytes stays null until UpdateReadBytes is called, and Length or
            // any Read before then throws.
            if (data == default)
                return;
            UpdateReadBytes(data);
        }

        public void UpdateReadBytes(byte[] data)
        {
            _readBytes = data;
            _position = 0;
        }

        public int Length => _readBytes.Length;

        /// <summary>
        /// Copies length bytes at the cursor and then advances it. If fewer bytes remain,
        /// Array.Copy throws and the cursor does not move.
        /// </summary>
        private byte[] ReadBlock(int length)
        {
            var block = new byte[length];
            System.Array.Copy(_readBytes, _position, block, 0, length);
            _position += length;
            return block;
        }

        /// <summary>
        /// Only the byte value 1 gives true; 0, 2 or 255 all give false.
        /// </summary>
        public bool ReadBool()
        {
            var result = _readBytes[_position];
            _position += 1;
            return result == 1;
        }

        public byte ReadByte()
        {
            var result = _readBytes[_position];
            _position += 1;
            return result;
        }

        /// <summary>
        /// Multi-byte values are read with BitConverter, so they follow the machine's byte order.
        /// </summary>
        public short ReadShort() => ReadBlock(2).GetInt16();

        public ushort ReadUShort() => ReadBlock(2).GetUInt16();

        public int ReadInt() => ReadBlock(4).GetInt32();

        public uint ReadUInt() => ReadBlock(4).GetUInt32();

        public long ReadInt64() => ReadBlock(8).GetInt64();

        public ulong ReadUInt64() => ReadBlock(8).GetUInt64();

        public double ReadDouble() => System.BitConverter.ToDouble(ReadBlock(8), 0);

        /// <summary>
        /// Always takes exactly 2 bytes and decodes them as UTF-8, whatever the text length.
        /// </summary>
        public string ReadString() => Encoding.UTF8.GetString(ReadBlock(2));

        /// <summary>
        /// Reads every remaining whole 4-byte group. With 10 bytes left, size is 2 and the last 2
        /// bytes stay unread.
        /// </summary>
        public int[] ReadIntBuffer()
        {
            var size = (_readBytes.Length - _position) / 4;
            var list = new int[size];
            for (var i = 0; i < size; i++)
                list[i] = ReadBlock(4).GetInt32();
            return list;
        }

        public uint[] ReadUIntBuffer()
        {
            var size = (_readBytes.Length - _position) / 4;
            var list = new uint[size];
            for (var i = 0; i < size; i++)
                list[i] = ReadBlock(4).GetUInt32();
            return list;
        }
    }
}
