using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeClassmarkEnquiryMask {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeClassmarkEnquiryMask ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
formatData.AddField("Classmark Change", string.Format("({0}) {1}", ie.ClassmarkChange, ClassmarkEnquiryMask_bit1Table.Lookup(ie.ClassmarkChange)));
formatData.AddField("UTRAN Classmark Change", string.Format("({0}) {1}", ie.UtranClassmarkChange, ClassmarkEnquiryMask_bit3Table.Lookup(ie.UtranClassmarkChange)));
formatData.AddField("CDMA2000 Classmark Change", string.Format("({0}) {1}", ie.Cdma2000ClassmarkChange, ClassmarkEnquiryMask_bit1Table.Lookup(ie.Cdma2000ClassmarkChange)));
formatData.AddField("GERAN Iu Mode Classmark Change", string.Format("({0}) {1}", ie.GeranIuModeClassmarkChange, ClassmarkEnquiryMask_bit1Table.Lookup(ie.GeranIuModeClassmarkChange)));
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeClassmarkEnquiryMask ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeClassmarkEnquiryMask ie)
        {
            return "Classmark Enquiry Mask";
        }
    }
}
