using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeBchTopNRspDataElement.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeBchTopNRspDataElement {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBchTopNRspDataElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            formatData.AddField("BCH topN Data Response Element Length", ie.BCHTOPN_DATA_RSP_Element_Length);

            formatData.AddField("Data Collection Status", ie.Data_collection_status);

            formatData.AddField("Number of Data Blocks Returned", ie.NofDataBlocksReturned);

            if (ie.OptionalscanData != null) {
                IeDtiPilotScanL3DataArray.FormatIE(ie.OptionalscanData, formatData, context);
            }
        }

        /// <summary>
        /// Gets the value text for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBchTopNRspDataElement ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBchTopNRspDataElement ie) {
            return "BchTopNRspDataElement";
        }
    }
}
