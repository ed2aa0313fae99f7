using NORRIRA.ZalleRa.Shared;
using Xunit;

namespace Program.Tests
{
    public class ZalleRaSharedTests
    {
        [Fact]
        public void HardwareTimestampsCount32768TicksPerSecond()
        {
            Assert.Equal(1000.0, HardwareTimestampCalculator.ConvertHardwareTimestampToMilliseconds(32768UL), 9);
        }

        [Fact]
        public void ResultCodeTextIsEmptyForACodeWithoutOne()
        {
            Assert.NotEqual(string.Empty, ResultCode.AgentInitializing.StringValue());
            Assert.Equal(string.Empty, ((ResultCode)1).StringValue());
        }
    }
}
