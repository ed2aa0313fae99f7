using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrPacketDownlinkAssignment {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignment ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
formatData.AddField("Length", ie.Length);
IeRrPacketDownlinkAssignment_ValuePart.FormatIE(ie.contents, formatData, context);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignment ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRrPacketDownlinkAssignment ie)
        {
            return "RR packet downlink assignment";
        }
    }
}
