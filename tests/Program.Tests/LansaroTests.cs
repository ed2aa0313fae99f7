using NORRIRA.Common.LANSARO.Gps;
using Xunit;

namespace Program.Tests
{
    public class LansaroTests
    {
        [Fact]
        public void GetDescriptionsNamesEachSetGpsStatusFlag()
        {
            StatusCodes status = StatusCodes.UtcTimeValid | StatusCodes.Normal | StatusCodes.Tracking;

            Assert.Equal(new[] { "Normal", "Tracking", "UTC time valid" }, status.GetDescriptions());
            Assert.Empty(((StatusCodes)0).GetDescriptions());
        }
    }
}
