using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeDtiScanL3Data.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeDtiScanL3Data {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDtiScanL3Data ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Data Block Length", ie.DataBlockLength);

            formatData.AddField("Pilot Number", ie.PilotNumber);

            formatData.AddField("Pilot Status", string.Format("({0}) {1}", ie.PilotStatus, DTI_PILOT_STATUSTable.Lookup(ie.PilotStatus)));

            formatData.AddField("Pilot Assist Unique Id", ie.Pilot_Assist_Info_Pilot);

            formatData.AddField("Pilot Assist Information", string.Format("({0}) {1}", ie.Pilot_Assist_Info_Indicator, DTI_PILOT_ASSIST_INFOTable.Lookup(ie.Pilot_Assist_Info_Indicator)));

            IeDtiPilotDataBlock.FormatIE(ie.dataBlock, formatData, context);
            
            formatData.AddField("Number Of Messages Returned", ie.Number_of_Messages_returned);

            string arrayItemValueText = string.Empty;
            if (ie.OptionalL3Messages != null) {
                formatData.BeginArray("L3Messages");
                
                foreach (var loopObj in ie.OptionalL3Messages) {
                    formatData.BeginArrayItem(arrayItemValueText);
                    formatData.AddField("Decoded Message Type", loopObj.Decoded_Message_Type);
                    formatData.AddField("Message Length", loopObj.Message_Length);
                    formatData.BeginIE(IeHexString_8bit.GetName(loopObj.L3Data),IeHexString_8bit.GetValueText(loopObj.L3Data));
                        IeHexString_8bit.FormatIE(loopObj.L3Data, formatData, context);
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
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDtiScanL3Data ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDtiScanL3Data ie) {
            return "DtiScanL3Data";
        }
    }
}
