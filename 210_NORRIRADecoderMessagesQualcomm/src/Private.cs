namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// <para>This class is created after porting Qualcomm's LTECellMeasurementResultEx.cpp.<br>
    /// including private methods <c>CalculateNumberOfPeakArraysPerTask</c>, <c>ConvertRxAgcTo_dBm</c>, <c>PNconvertSearchEnergy_x100dB</c> and <c>ConvertPnRxAgcTo_dBm</c>.</br>
    /// In several functions Math.Floor(value) is replaced with (int)value</para>
    /// <para>Updated with information about Search Hypothesis, using Qualcomm's DecibelConverter.cpp</para> 
    /// <para>For both search energy and RxAGC, conversion to dBm differs slightly depending on the 'values' being paged or non-paged, which is verified with 'RxdInfo' flag in packet.&lt;/br&gt;
    /// For the non-paged the functions named ConvertRxAgcTo_dBm and PNconvertSearchEnergy_x100dB are used, and for the paged ones ConvertRxAgcTo_dBm with a different algorithm and ConvertSearchEnergyx100dB are used.</para>
    /// <para>RoundDoubleToSigned32 is a function that can probably be handled by standard C#, but is included here for completeness (hint: rounding to integer with Convert.toInt32)</para>
    ///</summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
    internal static class Private
    {
        /// <summary>
        /// Calculate search energy (dBm) given searc energy value and coherent, noncoherent parameters
        /// </summary>
        /// <param name="val">The calculated search energy value</param>
        /// <param name="coherent">Coherent factor value</param>
        /// <param name="noncoherent">Not coherent factor value</param>
        /// <returns>Returns dBm x 100</returns>
        internal static int PNconvertSearchEnergy_x100dB(int val, uint coherent, uint noncoherent)
        {
            // Zero inputs return 0 before any division or logarithm. 0 also stands for an
            // unsupported parameter pair and for any non-negative result.
            if (val == 0 || coherent == 0u || noncoherent == 0u)
            {
                return 0;
            }

            double y;
            // Each supported coherent/noncoherent pair has its own scale factor. Coherent 1024 and
            // 128 accept any noncoherent value, and any other pair gives y = 0 and so returns 0.
            if (coherent == 2048u && noncoherent == 1u)
            {
                // Example with coherent 2048, noncoherent 1 and val 1000: y = 455330 / (4194304 -
                // 0.0005) ≈ 0.1086. 10·log10 of that is about -9.64 dB, returned as -964.
                y = val * 455.33 / ((coherent * coherent * noncoherent) - (1.0 / coherent));
            }
            else if (coherent == 2048u && noncoherent == 2u)
            {
                y = val * 910.67 / ((coherent * coherent * noncoherent) - (1.0 / coherent));
            }
            else if (coherent == 1024u)
            {
                y = val * 113.89 / ((coherent * coherent * noncoherent) - (1.0 / coherent));
            }
            else if (coherent == 256u && noncoherent == 16u)
            {
                y = val * 114.22 / ((coherent * coherent * noncoherent) - (1.0 / coherent));
            }
            else if (coherent == 128u)
            {
                // This case subtracts 0.64 / coherent rather than 1.0 / coherent.
                y = val * 36.63 / ((coherent * coherent * noncoherent) - (0.64 / coherent));
            }
            else
            {
                y = 0.0;
            }

            if (y <= 0.0)
            {
                return 0;
            }

            double decibel = 10 * Math.Log10(y);
            // Only negative dB values survive. The cast truncates toward zero, so -9.6437 dB gives
            // -964, not -965.
            return decibel >= 0.0 ? 0 : (int)(decibel * 100);
        }

        /// <summary>
        /// This function converts double values to 32 bit signed integer.
        /// </summary>
        /// <param name="value">Double value to convert.</param>
        /// <returns>returns a 32 bit signed integer</returns>
        internal static int RoundDoubleToSigned32(double value)
        {
            // Rounds half away from zero because the int cast truncates toward zero. So 2.5 gives
            // 3, -2.5 gives -3 and -2.4 gives -2. Convert.ToInt32 would give 2 for 2.5, since it
            // rounds half to even.
            if (value < 0)
            {
                return (int)(value - 0.5);
            }

            return (int)(value + 0.5);
        }

        /// <summary>
        /// This function converts from RX AGC to dBm
        /// </summary>
        /// <param name="RxAgc">RxAgc that has to be converted</param>
        /// <returns>returns converted RxAGC value</returns>
        internal static double ConvertRxAgcTo_dBm(int RxAgc)
        {
            // 12 AGC steps per dB, with -512 mapping to -106 dBm. For example, 0 gives about
            // -63.33 dBm and 100 gives -55.0 dBm.
            return -106.0 + ((RxAgc + 512.0) / 12.0);
        }

        /// <summary>
        /// Calculate dBm for searcher paged values
        /// </summary>
        /// <param name="RxAgc">RxAGC value for conversion</param>
        /// <returns>dBm value for rxAGC</returns>
        internal static double ConvertPnRxAgcTo_dBm(int RxAgc)
        {
            // Same offset as ConvertRxAgcTo_dBm but 10 steps per dB. For example, 0 gives -54.8
            // dBm and -512 gives -106 dBm.
            return -106.0 + ((RxAgc + 512.0) / 10.0);
        }

        /// <summary>
        /// Calculate number of peak arrays per task
        /// </summary>
        /// <param name="logCode">The hex-code for the given log message</param>
        /// <param name="pdMode">The verification for paging or non-paging</param>
        /// <param name="rxdInfo">Additional info for the conversion (switch statement)</param>
        /// <returns>Nbr of peak arrays</returns>
        internal static int CalculateNumberOfPeakArraysPerTask(uint logCode, uint pdMode, uint rxdInfo)
        {
            // Only log code 0x4185 varies. With rxdInfo 3 it gives 2 for pdMode 0 and 6 otherwise.
            // With any other rxdInfo it gives 1 for pdMode 0 and 3 otherwise. Every other log code
            // gives 1.
            if (logCode == 0x4185)
            {
                switch (rxdInfo)
                {
                    // Placing the default label before case 3 does not change matching; rxdInfo 3
                    // still takes case 3.
                    default:
                        if (pdMode == 0)
                        {
                            return 1;                            
                        }

                        // Leaving the switch here sends a non-zero pdMode to the return of 3
                        // below.
                        break;
                    case 3:
                        if (pdMode == 0)
                        {
                            return 2;
                        }
                        
                        return 6;
                }

                return 3;
            }

            return 1;
        }
    }
}
