using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeDtiPilotScanDataArray.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDtiPilotScanDataArray {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotScanDataArray ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            string arrayItemValueText = string.Empty;
            if (ie.ScanData != null) {
                formatData.BeginArray("Scan Data");

                foreach (var loopObj in ie.ScanData)
                {
                    formatData.BeginArrayItem(arrayItemValueText);

                    formatData.AddField("Pilot Number", loopObj.PilotNumber);
                    formatData.AddField("Pilot Status", string.Format("({0}) {1}", loopObj.PilotStatus, DTI_PILOT_STATUSTable.Lookup(loopObj.PilotStatus)));
                    IeDtiPilotDataBlock.FormatIE(loopObj.dataBlock, formatData, context);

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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotScanDataArray ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDtiPilotScanDataArray ie) {
            return "DtiPilotScanDataArray";
        }
    }
}
