using System;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    /// <summary>
    /// Named frequencies used by the band tables, and the sum and difference of two frequencies.
    /// Each getter gives a new instance, since a Frequency can be changed through its setters.
    /// </summary>
    public sealed partial class Frequency
    {
        public static Frequency operator +(Frequency left, Frequency right)
        {
            return new Frequency(left.hertz + right.hertz);
        }

        public static Frequency operator -(Frequency left, Frequency right)
        {
            return new Frequency(left.hertz - right.hertz);
        }

        public static Frequency PointFiveMegaHertz { get { return new Frequency(500000L); } }
        public static Frequency FourMegaHertz { get { return new Frequency(4000000L); } }
        public static Frequency FivePointFiveMegaHertz { get { return new Frequency(5500000L); } }
        public static Frequency SevenMegaHertz { get { return new Frequency(7000000L); } }
        public static Frequency TenMegaHertz { get { return new Frequency(10000000L); } }
        public static Frequency TwelveMegaHertz { get { return new Frequency(12000000L); } }
        public static Frequency FourteenMegaHertz { get { return new Frequency(14000000L); } }
        public static Frequency FifteenMegaHertz { get { return new Frequency(15000000L); } }
        public static Frequency TwentyThreePointSixMegaHertz { get { return new Frequency(23600000L); } }
        public static Frequency TwentyThreePointEightMegaHertz { get { return new Frequency(23800000L); } }
        public static Frequency TwentyFourMegaHertz { get { return new Frequency(24000000L); } }
        public static Frequency TwentyFiveMegaHertz { get { return new Frequency(25000000L); } }
        public static Frequency TwentySixMegaHertz { get { return new Frequency(26000000L); } }
        public static Frequency FiftyMegaHertz { get { return new Frequency(50000000L); } }
        public static Frequency FiftyFourMegaHertz { get { return new Frequency(54000000L); } }
        public static Frequency SixtyMegaHertz { get { return new Frequency(60000000L); } }
        public static Frequency SixtyFiveMegaHertz { get { return new Frequency(65000000L); } }
        public static Frequency SixtyFivePointFourMegaHertz { get { return new Frequency(65400000L); } }
        public static Frequency EightyMegaHertz { get { return new Frequency(80000000L); } }
        public static Frequency EightyFourPointThreeMegaHertz { get { return new Frequency(84300000L); } }
        public static Frequency NinetyFiveMegaHertz { get { return new Frequency(95000000L); } }
        public static Frequency NinetyNineMegaHertz { get { return new Frequency(99000000L); } }
        public static Frequency HundredMegahertz { get { return new Frequency(100000000L); } }
        public static Frequency OneHundredMegaHertz { get { return new Frequency(100000000L); } }
        public static Frequency TwoHundredMegaHertz { get { return new Frequency(200000000L); } }
        public static Frequency ThreeHundredMegaHertz { get { return new Frequency(300000000L); } }
        public static Frequency ThreeHundredEightyTwo { get { return new Frequency(382000000L); } }
        public static Frequency FourHundredFiftyMegaHertz { get { return new Frequency(450000000L); } }
        public static Frequency FiveHundredMegaHertz { get { return new Frequency(500000000L); } }
        public static Frequency SixHundredMegaHertz { get { return new Frequency(600000000L); } }
        public static Frequency SevenHundredMegaHertz { get { return new Frequency(700000000L); } }
        public static Frequency SevenHundredTwelveMegaHertz { get { return new Frequency(712000000L); } }
        public static Frequency SevenHundredSixteenMegaHertz { get { return new Frequency(716000000L); } }
        public static Frequency SevenHundredTwentyThreeMegaHertz { get { return new Frequency(723000000L); } }
        public static Frequency SevenHundredThirtyThreeMegaHertz { get { return new Frequency(733000000L); } }
        public static Frequency SevenHundredThreeHundredAndEightMegaHertz { get { return new Frequency(738000000L); } }
        public static Frequency SevenHundredFortyTwoMegaHertz { get { return new Frequency(742000000L); } }
        public static Frequency SevenHundredFortySixMegaHertz { get { return new Frequency(746000000L); } }
        public static Frequency SevenHundredFortyNinePointNineMegaHertz { get { return new Frequency(749900000L); } }
        public static Frequency SevenHundredFiftyMegaHertz { get { return new Frequency(750000000L); } }
        public static Frequency SevenHundredFiftySevenMegaHertz { get { return new Frequency(757000000L); } }
        public static Frequency SevenHundredSixtyTwoMegaHertz { get { return new Frequency(762000000L); } }
        public static Frequency SevenHundredSixtyFourMegaHertz { get { return new Frequency(764000000L); } }
        public static Frequency SevenHundredNinetyMegaHertz { get { return new Frequency(790000000L); } }
        public static Frequency SevenHundredNinetyNinetyPointTwoMegaHertz { get { return new Frequency(790200000L); } }
        public static Frequency SevenHundredNinetyFiveMegaHertz { get { return new Frequency(795000000L); } }
        public static Frequency SevenHundredNinetySeventeenMegaHertz { get { return new Frequency(797000000L); } }
        public static Frequency SevenHundredNinetyEightMegaHertz { get { return new Frequency(798000000L); } }
        public static Frequency SevenHundredNinetyNinetyNintePointEightMegaHertz { get { return new Frequency(799800000L); } }
        public static Frequency EightHundredMegaHertz { get { return new Frequency(800000000L); } }
        public static Frequency EightHundredTwelveMegaHertz { get { return new Frequency(812000000L); } }
        public static Frequency EightHundredFourteenMegaHertz { get { return new Frequency(814000000L); } }
        public static Frequency EightHundredTwentyOneMegaHertz { get { return new Frequency(821000000L); } }
        public static Frequency EightHundredTwentyTwoMegaHertz { get { return new Frequency(822000000L); } }
        public static Frequency EightHundredTwentyThreeMegaHertz { get { return new Frequency(823000000L); } }
        public static Frequency EightHundredTwentySevenMegaHertz { get { return new Frequency(827000000L); } }
        public static Frequency EightHundredTwentySevenPointTwoMegaHertz { get { return new Frequency(827200000L); } }
        public static Frequency EightHundredTwentyNineMegaHertz { get { return new Frequency(829000000L); } }
        public static Frequency EightHundredTwentyNinePointNineMegaHertz { get { return new Frequency(829900000L); } }
        public static Frequency EightHundredThirtyTwoMegaHertz { get { return new Frequency(832000000L); } }
        public static Frequency EightHundredThirtyTwoPointTwoMegaHertz { get { return new Frequency(832200000L); } }
        public static Frequency EightHundredThirtyFourMegaHertz { get { return new Frequency(834000000L); } }
        public static Frequency EightHundredFortyOnePointFiveMegaHertz { get { return new Frequency(841500000L); } }
        public static Frequency EightHundredFortySevenMegaHertz { get { return new Frequency(847000000L); } }
        public static Frequency EightHundredFortyNineMegaHertz { get { return new Frequency(849000000L); } }
        public static Frequency EightHundredFiftyNinePointNineMegaHertz { get { return new Frequency(859900000L); } }
        public static Frequency EightHundredSixtyOneMegaHertz { get { return new Frequency(861000000L); } }
        public static Frequency EightHundredSeventySixMegaHertz { get { return new Frequency(876000000L); } }
        public static Frequency EightHundredSeventySixPointFiveMegaHertz { get { return new Frequency(876500000L); } }
        public static Frequency EightHundredSeventyEightPointFiveMegaHertz { get { return new Frequency(878500000L); } }
        public static Frequency EightHundredEightyMegaHertz { get { return new Frequency(880000000L); } }
        public static Frequency EightHundredNinetyNineMegaHertz { get { return new Frequency(899000000L); } }
        public static Frequency FourteenHundredFortySixMegaHertz { get { return new Frequency(1446000000L); } }
        public static Frequency FourteenHundredFiftyThreeMegaHertz { get { return new Frequency(1453000000L); } }
        public static Frequency FourteenHundredFiftySixMegaHertz { get { return new Frequency(1456000000L); } }
        public static Frequency FourteenHundredFiftyEightMegaHertz { get { return new Frequency(1458000000L); } }
        public static Frequency FourteenHundredSixtyOneMegaHertz { get { return new Frequency(1461000000L); } }
        public static Frequency OnePointSevenHundredMegaHertz { get { return new Frequency(1700000000L); } }
        public static Frequency OnePointSevenFourteenMegaHertz { get { return new Frequency(1714000000L); } }
        public static Frequency OnePointSevenHundredThirtyFiveMegaHertz { get { return new Frequency(1735000000L); } }
        public static Frequency OnePointSevenThirtyNineMegaHertz { get { return new Frequency(1739000000L); } }
        public static Frequency OnePointSevenFortyEightPointNineMegaHertz { get { return new Frequency(1748900000L); } }
        public static Frequency OnePointSevenFiveGigaHertz { get { return new Frequency(1750000000L); } }
        public static Frequency OnePointSevenFiveMegaHertz { get { return new Frequency(1750000000L); } }
        public static Frequency OnePointSevenFiftyFourPointNineMegaHertz { get { return new Frequency(1754900000L); } }
        public static Frequency OnePointSevenHundredSixtyMegaHertz { get { return new Frequency(1760000000L); } }
        public static Frequency OnePointSevenSeventyFivePointNineMegaHertz { get { return new Frequency(1775900000L); } }
        public static Frequency OnePointSevenEightyMegaHertz { get { return new Frequency(1780000000L); } }
        public static Frequency OnePointSevenHundredEightyFourMegaHertz { get { return new Frequency(1784000000L); } }
        public static Frequency OnePointEightyFourPointNineMegaHertz { get { return new Frequency(1784900000L); } }
        public static Frequency OnePointSevenEightyEightMegaHertz { get { return new Frequency(1788000000L); } }
        public static Frequency EighteenHundredTenMegaHertz { get { return new Frequency(1810000000L); } }
        public static Frequency OnePointEightHundredThirtyMegaHertz { get { return new Frequency(1830000000L); } }
        public static Frequency EighteenHundredThirtyOneMegaHertz { get { return new Frequency(1831000000L); } }
        public static Frequency OnePointEightHundredFourtyFivePointNineMegaHertz { get { return new Frequency(1845900000L); } }
        public static Frequency OnePointEightHundredFifty { get { return new Frequency(1850000000L); } }
        public static Frequency OnePointEightHundredFiftyFive { get { return new Frequency(1855000000L); } }
        public static Frequency EighteenHundredFiftyFivePointNinetyFiveMegaHertz { get { return new Frequency(1855950000L); } }
        public static Frequency EighteenHundredSixtyOneMegaHertz { get { return new Frequency(1861000000L); } }
        public static Frequency EighteenHundredSixtyFiveMegaHertz { get { return new Frequency(1865000000L); } }
        public static Frequency EighteenHundredSeventyNinePointNinetyFiveMegaHertz { get { return new Frequency(1879950000L); } }
        public static Frequency OnePointEightHundredEightyOneMegaHertz { get { return new Frequency(1881000000L); } }
        public static Frequency OnePointEightHundredEightyTwoMegaHertz { get { return new Frequency(1882000000L); } }
        public static Frequency EighteenHundredNinetyMegaHertz { get { return new Frequency(1890000000L); } }
        public static Frequency EighteenHundredNinetyNineMegaHertz { get { return new Frequency(1899000000L); } }
        public static Frequency OnePointNineHundredMegaHertz { get { return new Frequency(1900000000L); } }
        public static Frequency OnePointNineHundredSixteenPointFiveMegaHertz { get { return new Frequency(1916500000L); } }
        public static Frequency OnePointNineSixtyMegaHertz { get { return new Frequency(1960000000L); } }
        public static Frequency OnePointNineHundredSixtyEightPointFiveMegaHertz { get { return new Frequency(1968500000L); } }
        public static Frequency TwoGigaHertz { get { return new Frequency(2000000000L); } }
        public static Frequency TwoPointSixGigaHertz { get { return new Frequency(2600000000L); } }
        public static Frequency ThreeGigaHertz { get { return new Frequency(3000000000L); } }
    }
}
