using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel {
    /// <summary>
    /// Provides formatting messages for the IeBchTopNRspElement.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]public static class IeBchTopNRspElement {
        /// <summary>
        /// Append the received detail information of a message into the Field Tree.
        /// </summary>
        /// <param name="ie">The ie containing the data to read.</param>
        /// <param name="formatData">The field tree that holds formatted information.</param>
        /// <param name="context">Properties defining the text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeBchTopNRspElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context) {
            formatData.AddField("BCH topN Response Element Length", ie.BCHTOPN_RSP_Element_Length);

            formatData.AddField("Io (dBm)", string.Format("{0}.{1:d2}",ie.Io_x100/100, System.Math.Abs(ie.Io_x100%100)));
			
            if (ie.OptionalRequested_L3_Message_Type_Bit != null) {
                formatData.AddField("Requested L3 Message Type Bit", ie.OptionalRequested_L3_Message_Type_Bit);

                formatData.AddField("Dwelling Time", ie.OptionalDwelling_time);
            }
			
            if (ie.OptionalEx_Flex_Requested_L3_Message_Type_Bit != null) {
                formatData.AddField("Requested L3 Message Type Bit", ie.OptionalEx_Flex_Requested_L3_Message_Type_Bit);

                formatData.AddField("Dwelling Time", ie.OptionalEx_Flex_Dwelling_time);
            }
        }

        /// <summary>
        /// Gets the value text for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeBchTopNRspElement ie) {
            return string.Empty;
        }

        /// <summary>
        /// Gets the field name for the IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>The string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeBchTopNRspElement ie) {
            return "BchTopNRspElement";
        }
    }
}
