using System;
using System.Text;
using NORRIRA.Equipment.Rendalor.Messages.Enums;

namespace NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement
{
    /// <summary>
    /// This instruction queries the demodulation measurement results.
    /// </summary>
    [Serializable]
    internal partial class WcdmaDemodulationQuery : RendalorQueryBase
    {
        /// <summary>Gets the arguments of the query.</summary>
        /// <param name="mode">The request mode.</param>
        /// <param name="frequencyNumber">The optional frequency number (0 to 7).</param>
        /// <param name="channelCodes">The optional channel codes.</param>
        /// <param name="sibType">The optional SIB type.</param>
        /// <returns>Query argument string</returns>
        private static string GetArguments(DemodulationRequestMode mode, byte? frequencyNumber, string channelCodes, string sibType)
        {
            if (frequencyNumber.HasValue && frequencyNumber.Value > 7)
            {
                throw new ArgumentException("Frequency number must be between 0 and 7.");
            }

            StringBuilder output = new StringBuilder();
            output.Append((int)mode);

            if (frequencyNumber.HasValue)
            {
                output.Append(',');
                output.Append(frequencyNumber);

                if (!string.IsNullOrEmpty(channelCodes))
                {
                    output.Append(',');
                    output.Append(channelCodes);

                    if (!string.IsNullOrEmpty(sibType))
                    {
                        output.Append(',');
                        output.Append(sibType);
                    }
                }
            }

            return output.ToString();
        }
    }
}
