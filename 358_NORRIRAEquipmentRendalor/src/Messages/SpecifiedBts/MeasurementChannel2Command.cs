using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Linq;

namespace NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts
{
    /// <summary>
    /// (M7100A USBD-035) Measurement Channel setting
    /// </summary>
    [Serializable]
    internal partial class MeasurementChannel2Command : RendalorCommandBase
    {
        /// <summary>
        /// Initializes a new instance without send diversity and with measurement enabled.
        /// </summary>
        /// <param name="scramblingCodes1">The scrambling codes of the first carrier.</param>
        /// <param name="scramblingCodes2">The scrambling codes of the second carrier.</param>
        internal MeasurementChannel2Command(IEnumerable<int> scramblingCodes1, IEnumerable<int> scramblingCodes2)
            : this(scramblingCodes1, scramblingCodes2, false, true)
        {
        }

        private static string GetArguments(IEnumerable<int> scramblingCodes1, IEnumerable<int> scramblingCodes2, bool sendDiversity, bool measurement)
        {
            StringBuilder argsStringBuilder = new StringBuilder();
            int countedScramblingCodesInCarrier = scramblingCodes1.Count() + scramblingCodes2.Count();
            
            if (countedScramblingCodesInCarrier < 1 || countedScramblingCodesInCarrier > 32)
            {
                throw new ArgumentOutOfRangeException("scramblingCodes1", "Counted codes out of range");
            }

            argsStringBuilder.Append(countedScramblingCodesInCarrier);
            argsStringBuilder.Append(',');
            argsStringBuilder.Append(GetForCarrier(0, scramblingCodes1, sendDiversity, measurement));
            argsStringBuilder.Append(',');
            argsStringBuilder.Append(GetForCarrier(1, scramblingCodes2, sendDiversity, measurement));

            return argsStringBuilder.ToString();
        }

        /// <summary>
        /// Gets the for carrier.
        /// </summary>
        /// <param name="carrier">The carrier.</param>
        /// <param name="scramblingCode">The scrambling code.</param>
        /// <param name="sendDiversity">if set to <c>true</c> [send diversity].</param>
        /// <param name="measurement">if set to <c>true</c> [measurement].</param>
        /// <returns></returns>
        private static string GetForCarrier(int carrier, IEnumerable<int> scramblingCode, bool sendDiversity, bool measurement)
        {
            StringBuilder mcStringBuilder = new StringBuilder();

            for (int i = 0; i < scramblingCode.Count(); i++)
            {
                mcStringBuilder.Append(carrier);
                mcStringBuilder.Append(',');

                string formattedScramblingCode = string.Format(CultureInfo.CurrentCulture, "{0:d5}", scramblingCode.ElementAt(i));

                for (int numOfLeadingZeroes = 0; numOfLeadingZeroes < (4 - formattedScramblingCode.Length); numOfLeadingZeroes++)
                {
                    mcStringBuilder.Append('0');
                }
                mcStringBuilder.Append(formattedScramblingCode); // Format in 5 digits
                mcStringBuilder.Append("");
                mcStringBuilder.Append("");
                mcStringBuilder.Append(',');
                mcStringBuilder.Append(sendDiversity ? "100" : "0");
                mcStringBuilder.Append(',');
                mcStringBuilder.Append(measurement ? "100" : "0");

                if (i < scramblingCode.Count() - 1)
                {
                    mcStringBuilder.Append(',');
                }
            }

            return mcStringBuilder.ToString();
        }
    }
}
