/*
 * Turns up to three encoded QoS bitrate octets into one integer rate using piecewise-linear
 * ranges. CalculateQoSBitrate decodes the base octet first. The first extension replaces that
 * result only when the base octet is 254, and the second extension then adds a multiple on top.
 * IsInRangeInclusive is the bounds test every branch uses.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Gets bitrate calculations for specifications 24.008, 23.401, 24.301 (ETSI TS 124 008 V10.7.0)
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed. Suppression is OK here.")]
    internal static class BitrateCalculator
    {
        /// <summary>
        /// True only when lowerLimit &lt;= value &lt;= upperLimit; for example (64, 1, 63) gives
        /// false.
        /// </summary>
        internal static bool IsInRangeInclusive(int value, int lowerLimit, int upperLimit)
        {
            if (value >= lowerLimit)
            {
                return value <= upperLimit;
            }

            return false;
        }

        /// <summary>
        /// Calculates the QoS bitrate from three given values
        /// </summary>
        /// <param name="value">Value</param>
        /// <param name="valueExt">Value extension</param>
        /// <param name="valueExt2">Value extension 2</param>
        /// <returns>The QoS bitrate</returns>
        internal static int CalculateQoSBitrate(byte? value, byte? valueExt, byte? valueExt2)
        {
            // Stays 0 when value is null or 0, because no branch below covers 0.
            int dataRate = 0;
            if (value.HasValue)
            {
                if (IsInRangeInclusive(value.Value, 1, 63))
                {
                    dataRate = value.Value;
                }
                else if (IsInRangeInclusive(value.Value, 64, 127))
                {
                    // Eight-step range: 100 gives 64 + 36 * 8 = 352.
                    dataRate = 64 + ((value.Value - 64) * 8);
                }
                else if (IsInRangeInclusive(value.Value, 128, 254))
                {
                    // Sixty-four-step range: 254 gives 576 + 126 * 64 = 8640, which stays the
                    // result if valueExt is null or outside 1..250.
                    dataRate = 576 + ((value.Value - 128) * 64);
                }
                else if (value.Value == 255)
                {
                    dataRate = 0;
                }

                // Only the top base value reads valueExt: 74 gives 8600 + 7400 = 16000, 75 gives
                // 17000, and 187 gives 130000.
                if (value.Value == 254)
                {
                    if (valueExt.HasValue)
                    {
                        if (IsInRangeInclusive(valueExt.Value, 1, 74))
                        {
                            dataRate = 8600 + (valueExt.Value * 100);
                        }
                        else if (IsInRangeInclusive(valueExt.Value, 75, 186))
                        {
                            dataRate = 16000 + ((valueExt.Value - 74) * 1000);
                        }
                        else if (IsInRangeInclusive(valueExt.Value, 187, 250))
                        {
                            dataRate = 128000 + ((valueExt.Value - 186) * 2000);
                        }
                    }
                }

                if (valueExt2.HasValue)
                {
                    if (IsInRangeInclusive(valueExt2.Value, 1, 254))
                    {
                        // Adds 256000 per unit to whatever the earlier steps produced, so ext2 = 1
                        // on top of 16000 yields 272000.
                        dataRate = (valueExt2.Value * 256000) + dataRate;
                    }
                }
            }

            return dataRate;
        }
    }
}
