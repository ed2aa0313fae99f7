using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IePctelChipWindowSize.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IePctelChipWindowSize {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IePctelChipWindowSize ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalCDMA != null) {
                formatData.AddField("Half chip resolution", string.Format("({0}) {1}", ie.OptionalCDMA.HalfChipResolution , PctelCdmaHalfChipResolutionTable.Lookup(ie.OptionalCDMA.HalfChipResolution)));

                formatData.AddField("Pilot Window Mode", string.Format("({0}) {1}", ie.OptionalCDMA.PilotWindowMode , PctelCdmaPilotWindowModeTable.Lookup(ie.OptionalCDMA.PilotWindowMode)));

                formatData.AddField("Pilot Window Length", ie.OptionalCDMA.PilotWindowLength);
            }
			
            if (ie.OptionalEVDO != null) {
                formatData.AddField("Window Search Mode", string.Format("({0}) {1}", ie.OptionalEVDO.WindowSearch , PctelEvdoWindowSearchTable.Lookup(ie.OptionalEVDO.WindowSearch)));

                formatData.AddField("Pilot Window Mode", string.Format("({0}) {1}", ie.OptionalEVDO.PilotWindowMode , PctelCdmaPilotWindowModeTable.Lookup(ie.OptionalEVDO.PilotWindowMode)));

                formatData.AddField("Pilot Window Length", ie.OptionalEVDO.PilotWindowLength);
            }
			
            if (ie.OptionalWCDMA != null) {
                formatData.AddField("Chip Window Size (unused)", ie.OptionalWCDMA.ChipWindowSize);
            }
        }

        /// <summary>
        /// Gets the value text for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IePctelChipWindowSize ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IePctelChipWindowSize ie) {
            return "Chip Window Size";
        }
    }
}
