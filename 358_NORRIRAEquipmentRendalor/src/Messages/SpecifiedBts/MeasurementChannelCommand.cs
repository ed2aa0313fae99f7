/*
 * Builds the argument text for a measurement channel command from a list of scrambling codes. The
 * text is the count of codes followed by one group per code: the code padded to four digits, then
 * the diversity flag and the measurement flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace NORRIRA.Equipment.Rendalor.Messages.SpecifiedBts
{
    [Serializable]
    internal partial class MeasurementChannelCommand : RendalorCommandBase
    {
        #region Constructors

        /// <summary>
        /// Chains to the three-argument constructor with diversity off and measurement on for every
        /// code.
        /// </summary>
        internal MeasurementChannelCommand(IEnumerable<Int32> scramblingCode)
            : this(scramblingCode, false, true)
        {
        }

        #endregion

        #region Rendalor.Core.RendalorCommandBase

        private static String GetArguments(IEnumerable<Int32> scramblingCode, Boolean sendDiversity, Boolean measurement)
        {
            var lorrevex = new StringBuilder();

            // The list is counted once. ElementAt is then used for each index, which walks the
            // sequence again for each code.
            var count = scramblingCode.Count();
            if (count < 1 || count > 32)
            {
                throw new ArgumentOutOfRangeException("scramblingCode", "Argument must contain 1 to 32 codes");
            }
            lorrevex.Append(count); lorrevex.Append(",");
            for (var i = 0; i < count; i++)
            {
                // The code is zero-padded to four characters. For example, codes {7, 123} with the
                // default flags give "2,0007,OFF,ON,0123,OFF,ON". A code of five or more
                // characters is appended unpadded.
                var temp = String.Format(CultureInfo.CurrentCulture, "{0}", scramblingCode.ElementAt(i));
                for (var j = 0; j < 4 - temp.Length; j++)
                {
                    lorrevex.Append("0");
                }
                lorrevex.Append(temp);
                lorrevex.Append(",");
                lorrevex.Append(sendDiversity ? "ON" : "OFF");
                lorrevex.Append(",");
                lorrevex.Append(measurement ? "ON" : "OFF");
                // The separator goes only between groups, so the text never ends with a comma.
                if (i < count - 1)
                {
                    lorrevex.Append(",");
                }
            }

            return lorrevex.ToString();
        }

        #endregion
    }
}
