/*
 * Maps a serving grant index to a fixed double through a static table that is built once, when the
 * class is first used. Indices outside the table give 0.0.
 */
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class ServingGrantIndexConverter
    {
        /// <summary>
        /// Used only by the table initializer below, to square each base number.
        /// </summary>
        static double Square(double x)
        {
            return x * x;
        }

        /// <summary>
        /// Keys run from 0 to 38, one entry each. Values rise with the index up to 37, and index 38
        /// gives 0. Indices 30 to 37 multiply a square by 2, 4 or 6, and the rest are plain
        /// squares.
        /// </summary>
        static Dictionary<byte, double> table = new Dictionary<byte, double>()
        {
            {38, 0},
            {37, Square(11.2)*6}, // ((11.2)^2)*6
            {36, Square(10)*6}, // ((10)^2)*6
            {35, Square(11.2)*4}, //  ((11.2)^2)*4
            {34, Square(10)*4}, //  ((10)^2)*4 
            {33, Square(8.933333333333334)*4}, // ((8.933333333333334)^2)*4
            {32, Square(7.933333333333334)*4}, // ((7.933333333333334)^2)*4
            {31, Square(10.000000000000000)*2}, // ((10.000000000000000)^2)*2
            {30, Square(6.333333333333333)*4}, // ((6.333333333333333)^2)*4
            {29, Square(11.2)}, //  (11.2)^2 
            {28, Square(10)}, //  100
            {27, Square(8.933333333333334)}, //  (8.933333333333334)^2
            {26, Square(7.933333333333334)}, //  (7.933333333333334)^2
            {25, Square(7.066666666666666)}, //  (7.066666666666666)^2
            {24, Square(6.333333333333333)}, //  (6.333333333333333)^2
            {23, Square(5.6)}, //  (5.6)^2
            {22, Square(5)}, //  25 
            {21, Square(4.466666666666667)}, //  (4.466666666666667)^2
            {20, Square(4)}, //  16 
            {19, Square(3.533333333333333)}, //  (3.533333333333333)^2
            {18, Square(3.1333333333333333)}, //  (3.1333333333333333)^2
            {17, Square(2.8)}, //  (2.8)^2
            {16, Square(2.533333333333333)}, //  (2.533333333333333)^2
            {15, Square(2.2666666666666666)}, //  (2.2666666666666666)^2
            {14, Square(2)}, //  4 
            {13, Square(1.8)}, //  (1.8)^2
            {12, Square(1.6)}, //  (1.6)^2
            {11, Square(1.4)}, //  (1.4)^2
            {10, Square(1.2666666666666666)}, //  (1.2666666666666666)^2 
            {9, Square(1.1333333333333333)}, //  (1.1333333333333333)^2
            {8, Square(1)}, // 1
            {7, Square(0.8666666666666667)}, // (0.8666666666666667)^2
            {6, Square(0.8)}, // (0.8)^2
            {5, Square(0.7333333333333333)}, // (0.7333333333333333)^2
            {4, Square(0.6)}, // (0.6)^2
            {3, Square(0.5333333333333333)}, // (0.5333333333333333)^2
            {2, Square(0.4666666666666667)}, // (0.4666666666666667)^2
            {1, Square(0.4)}, // (0.4)^2
            {0, Square(0.3333333333333333)}, // (0.3333333333333333)^2
       };

        /// <summary>
        /// For example, index 22 returns 5 squared, which is 25, and index 36 returns 10 squared
        /// times 6, which is 600. Any index above 38 returns 0.0, the same as index 38.
        /// </summary>
        public static double Lookup(byte servingGrantIndex)
        {
            double value = 0.0;

            // TryGetValue already leaves value at 0.0 on a miss, so the reset only restates that
            // default.
            if (false == table.TryGetValue(servingGrantIndex, out value))
            {
                value = 0.0;
            }

            return value;
        }
    }
}
