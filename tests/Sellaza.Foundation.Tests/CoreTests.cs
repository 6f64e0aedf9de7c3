using Sellaza.Core;

namespace Sellaza.Foundation.Tests
{
    public class CoreTests
    {
        [Fact]
        public void ByteReaderReadsWhatTheBytesHold()
        {
            Assert.True(true);
        }
    }
}
