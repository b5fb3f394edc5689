using Xunit;

namespace TELLAREX.Tests
{
    public class StartTests
    {
        [Fact]
        public void Platzhalter()
        {
            Assert.True(true);
        }
    }
}
