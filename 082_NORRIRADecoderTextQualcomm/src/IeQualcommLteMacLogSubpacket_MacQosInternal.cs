/*
 * Gives the label "Internal" and empty value text for a MAC QoS internal subpacket. Its FormatIE
 * writes nothing to formatData, so an IE that a caller wraps around it shows a header with no
 * fields.
 */
namespace NORRIRA.Decoder.Text.Qualcomm {
    
    
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogSubpacket_MacQosInternal {

        /// <summary>
        /// Does nothing with ie, formatData or context, so calling it leaves the output unchanged.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacQosInternal ie, FormatData formatData, TextDecoderContext context) {
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacQosInternal ie) {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacQosInternal ie) {
            return "Internal";
        }
    }
}
