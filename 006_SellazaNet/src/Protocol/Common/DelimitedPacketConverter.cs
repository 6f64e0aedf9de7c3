/*
 * Cuts a byte stream into frames marked by a start byte and an end byte, and emits each frame body
 * without its tags. Bytes arrive in chunks and build up in a private buffer between calls, so a
 * frame may span several chunks.
 */
namespace Sellaza.Net.Protocol.Common
{
    using System;
    using System.Linq;

    public class DelimitedPacketConverter : DataConverter<Byte[], Byte[]>
    {
        private readonly Byte _startTag;
        private readonly Byte _endTag;
        /// <summary>
        /// After each call this buffer is either empty or begins with the start tag.
        /// </summary>
        private Byte[] _buffer;

        public DelimitedPacketConverter(IDataSource<Byte[]> source, Byte startTag, Byte endTag) : base(source)
        {
            _startTag = startTag;
            _endTag = endTag;
        }

        protected override void DataReceived(object sender, Byte[] incomingBytes)
        {
            // A null chunk drops any partial frame held in the buffer.
            if (incomingBytes == null)
            {
                _buffer = null;
                return;
            }

            // Bytes before the first start tag are thrown away. If the chunk has no start tag at
            // all, the buffer stays empty.
            if (_buffer == null || _buffer.Length == 0)
            {
                _buffer = incomingBytes
                    .SkipWhile(b => b != _startTag)
                    .ToArray();
            }
            else
            {
                _buffer = _buffer
                    .Concat(incomingBytes)
                    .ToArray();
            }

            // With start 02 and end 03, the buffer 02 'a' 03 02 'b' emits 'a' and keeps 02 'b' for
            // the next chunk.
            while(_buffer.Contains(_endTag) && _buffer[0] == _startTag)
            {
                var protocolMessageBytes = _buffer
                    .Skip(1) // start tag
                    .TakeWhile(b => b != _endTag)
                    .ToArray();
                OnData(protocolMessageBytes);

                _buffer = _buffer
                    .Skip(1 + protocolMessageBytes.Length) // start + body
                    .SkipWhile(b => b != _startTag)
                    .ToArray();
            }
        }
    }
}
