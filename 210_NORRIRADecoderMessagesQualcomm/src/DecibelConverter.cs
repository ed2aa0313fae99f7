namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This static class contains methods to convert Search Energy Value to Decibel
    /// </summary>
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1000:UseRegionsInClass", Justification = "Reviewed. Suppression is OK here.")]
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1001:CodeWithinRegion", Justification = "Reviewed. Suppression is OK here.")]
    internal static class DecibelConverter
    {
        /// <summary>
        /// Convert search energy value to decibel
        /// </summary>
        /// <param name="value">The value that has to be converted</param>
        /// <param name="coherent">Coherent factor</param>
        /// <param name="nonCoherent">Non-Coherent factor</param>
        /// <returns>Decibel value in form of integer (double value scaled)</returns>
        internal static int ConvertSearchEnergyToDecibelx100(int value, uint coherent, uint nonCoherent)
        {
            // Zero inputs return 0 before dividing. 0 is also returned when the value does not
            // exceed the subtracted term.
            if (value == 0 || coherent == 0 || nonCoherent == 0)
            {
                return 0;
            }

            // Subtracts 0.1406·N·C, then scales by 0.1406·N·C². Example with value 1000, C 128 and
            // N 1: (1000 - 18.0) / 2303.6 ≈ 0.4263, about -3.70 dB, returned as -370.
            double dx100 = (value - (0.1406 * nonCoherent * coherent)) / (0.1406 * nonCoherent * Math.Pow(coherent, 2.0));

            if (dx100 <= 0)
            {
                return 0;
            }

            // Convert.ToInt32 rounds to the nearest integer, half to even, unlike the truncating
            // cast in PNconvertSearchEnergy_x100dB. Positive dB values are kept here.
            return Convert.ToInt32((10.0 * Math.Log10(dx100)) * 100.0);
        }
    }
}
