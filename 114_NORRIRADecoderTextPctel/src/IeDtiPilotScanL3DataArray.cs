using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeDtiPilotScanL3DataArray.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeDtiPilotScanL3DataArray {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotScanL3DataArray ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            string arrayItemValueText = string.Empty;
            if (ie.ScanData != null) {
                formatData.BeginArray("Scan Data");
                
                foreach (var loopObj in ie.ScanData) {
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.BeginIE("Scan Data", IeDtiScanL3Data.GetValueText(loopObj));
                        IeDtiScanL3Data.FormatIE(loopObj, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotScanL3DataArray ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotScanL3DataArray ie) {
            return "DtiPilotScanL3DataArray";
        }
    }
}
