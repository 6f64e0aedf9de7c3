/*
 * Decodes each byte chunk from its source as UTF-8 and passes the text on.
 */
namespace Sellaza.Net.Protocol.Common
{
    using System;
    using System.Text;

    public class Utf8Parser : DataConverter<Byte[], String>
    {
        public Utf8Parser(IDataSource<Byte[]> source) : base(source)
        {
        }

        protected override void DataReceived(object sender, Byte[] e)
        {
            base.OnData(Encoding.UTF8.GetString(e));
        }
    }
}
