/*
 * Converts between decibels and linear ratios using the factor 10, so 20 dB maps to 100.
 */
using System;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    internal static class DecibelConverter
    {
        internal static double ConvertToLinear(double decibelValue)
        {
            unchecked
            {
                return Math.Pow(10, decibelValue / 10);
            }
        }

        internal static double ConvertToDecibel(double linearValue)
        {
            unchecked
            {
                // A zero input gives negative infinity and a negative input gives NaN.
                return 10 * Math.Log10(linearValue);
            }
        }
    }
}
