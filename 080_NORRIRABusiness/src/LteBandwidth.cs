using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// The channel bandwidths of LTE (3GPP TS 36.101): 1.4, 3, 5, 10, 15 and 20 MHz.
    /// </summary>
    public static class LteBandwidth
    {
        public static IEnumerable<Frequency> CreateAll()
        {
            return new List<Frequency>
            {
                new Frequency(1.4, Unit.Megahertz),
                new Frequency(3d, Unit.Megahertz),
                new Frequency(5d, Unit.Megahertz),
                new Frequency(10d, Unit.Megahertz),
                new Frequency(15d, Unit.Megahertz),
                new Frequency(20d, Unit.Megahertz)
            };
        }
    }
}
