using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeAbsoluteTimeInfo.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeAbsoluteTimeInfo {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeAbsoluteTimeInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Absolute Timestamp Element Length", ie.ABSOLUTE_TIMESTAMP_Element_Length);

            formatData.AddField("GPS Second", ie.GPS_Second);

            formatData.AddField("High Resolution Time Stamp", ie.High_Resolution_Time_Stamp);

            formatData.AddField("Extended High Resolution Time Stamp", ie.Extended_High_Resolution_Time_Stamp);

            formatData.AddField("DSP Loop Count", ie.DSP_Loop_Count);
        }

        /// <summary>
        /// Gets the value text for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAbsoluteTimeInfo ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAbsoluteTimeInfo ie) {
            return "AbsoluteTimeInfo";
        }
    }
}
