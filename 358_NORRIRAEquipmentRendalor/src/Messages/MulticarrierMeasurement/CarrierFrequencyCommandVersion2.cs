using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using NORRIRA.Business;

namespace NORRIRA.Equipment.Rendalor.Messages.MulticarrierMeasurement
{
    [Serializable]
    internal partial class CarrierFrequencyCommandVersion2 : RendalorCommandBase
    {
        /// <summary>
        /// Maximum legal measured channel number defined in the Rendalor interface specification.
        /// </summary>
        private const byte MaxAllowedMeasuredChannelNumber = 40;

        /// <summary>
        /// Creates a command to instruct the equipment of the desired carrier frequencies.
        /// </summary>
        /// <param name="frequencies">Frequencies to simultaneously measure.</param>
        /// <param name="measuredChannelNumbers">The measured channel number to use for all carrier frequencies.</param>
        /// <returns>Identifier that uniquely identifies the given carrier frequencies and measured channel numbers.</returns>
        private static string GetArguments(ReadOnlyCollection<Frequency> frequencies, byte measuredChannelNumbers)
        {
            List<byte> m = new List<byte>();
            for(int i = 0; i < frequencies.Count; i++)
            {
                m.Add(measuredChannelNumbers);
            }
            return GetArguments(frequencies, m.AsReadOnly());
        }

        /// <summary>
        /// Creates a command to instruct the equipment of the desired carrier frequencies.
        /// </summary>
        /// <param name="frequencies">Frequencies to simultaneously measure.</param>
        /// <param name="measuredChannelNumbers">List of indices to specify the order of the carrier IDs to be measured. 
        /// Since the scramble code list settings are fixed up to four items in each carrier, 
        /// the measurement order number corresponding to these scramble codes is also fixed at up to four. 
        /// For this reason, if the carrier ID of the scramble code to be measured is omitted, this parameter is also omitted.</param>
        /// <returns>Identifier that uniquely identifies the given carrier frequencies and measured channel numbers.</returns>
        private static string GetArguments(ReadOnlyCollection<Frequency> frequencies, ReadOnlyCollection<byte> measuredChannelNumbers ) 
        {
            if (frequencies == null)
            {
                throw new ArgumentNullException("frequencies");
            }

            if (measuredChannelNumbers == null)
            {
                throw new ArgumentNullException("measuredChannelNumbers");
            }
            
            if (frequencies.Count < 1 || frequencies.Count > 8)
            {
                throw new ArgumentException("Too many frequencies in set");
            }

            if (frequencies.Count != measuredChannelNumbers.Count)
            {
                throw new ArgumentException("Internal error, frequency and measured channel lists must have the same number of entries.");
            }

            StringBuilder output = new StringBuilder();

            // Use a hashset to quickly check for duplicate frequencies.
            // The equipment specification has no explicit restriction on duplicate carrier frequencies.
            // However, it seems reasonable to prohibit this because of the complication for the model on the mobile.
            HashSet<Frequency> previousFrequencies = new HashSet<Frequency>();
            
            for (int i = 0; i < frequencies.Count; i++)
            {
                Frequency frequency = frequencies[i];
                byte measuredChannelNumber = measuredChannelNumbers[i];

                if (previousFrequencies.Contains(frequency))
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Frequency '{1}' is specified multiple times.", i + 1, frequency));
                }

                previousFrequencies.Add(frequency);

                if (measuredChannelNumber > MaxAllowedMeasuredChannelNumber)
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "{0}'th measured channel number '{1}' exceeds maximum {2}", i + 1, measuredChannelNumber, MaxAllowedMeasuredChannelNumber));
                }

                if (i > 0)
                {
                    output.Append(',');
                }
                
                // Specify the target receivable frequency in MHz
                output.Append(string.Format(CultureInfo.InvariantCulture, "{0:0000.0000}", frequency.Megahertz));
                
                output.Append(',');
                output.Append(measuredChannelNumber);
            }
            
            return output.ToString();
        }
    }
}
