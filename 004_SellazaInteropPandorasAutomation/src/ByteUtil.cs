using System;
using System.IO;
using System.Text;

namespace Sellaza.PandorasBox
{
    /// <summary>
    /// Collects the bytes of a binary command for the automation library in the order they are
    /// written. Numbers go little-endian, as the native side reads them on x86 and x64; strings go
    /// narrow, one ASCII byte per character, ended by a zero byte as a C string.
    /// </summary>
    public class ByteUtil
    {
        private readonly MemoryStream _stream = new MemoryStream();
        private readonly BinaryWriter _writer;

        public ByteUtil()
        {
            _writer = new BinaryWriter(_stream, Encoding.ASCII);
        }

        public int Length => (int)_stream.Length;

        public void writeInt(int value) => _writer.Write(value);

        public void writeShort(short value) => _writer.Write(value);

        public void writeDouble(double value) => _writer.Write(value);

        public void writeStringNarrow(string value)
        {
            _writer.Write(Encoding.ASCII.GetBytes(value));
            _writer.Write((byte)0);
        }

        public void CopyTo(byte[] array, int index)
        {
            _writer.Flush();
            Array.Copy(_stream.GetBuffer(), 0, array, index, Length);
        }
    }
}
