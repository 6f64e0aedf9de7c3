/*
 * Splits each incoming chunk into messages, each led by a four-byte big-endian length. Nothing is
 * kept between calls, so a message longer than the rest of its chunk is not emitted.
 */
namespace Sellaza.Net.Protocol.Common
{
    using System;

    public class Int32PrefixConverter : DataConverter<Byte[], Byte[]>
    {
        public Int32PrefixConverter(IDataSource<Byte[]> source) : base(source)
        {
        }

        protected override void DataReceived(object sender, Byte[] e)
        {
            if (e == null || e.Length < 4)
                return;
            var messageLength = e.AsNetworkInt32(0);
            // A negative length, or one longer than the bytes that follow, drops the whole chunk.
            if (messageLength >= 0 && messageLength <= e.Length - 4)
            {
                var messageBytes = new Byte[messageLength];
                Array.Copy(e, 4, messageBytes, 0, messageLength);
                OnData(messageBytes);

                if (messageLength + 4 != e.Length)
                {
                    var remainingLength = e.Length - (messageLength + 4);
                    var remaining = new Byte[remainingLength];
                    Array.Copy(e, messageLength + 4, remaining, 0, remainingLength);
                    // Recurses on the tail, so the chunk 00 00 00 01 'x' 00 00 00 00 emits "x" and
                    // then an empty message.
                    DataReceived(sender, remaining);
                }
            }
        } 
    }
}
