using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets_CompressedInterRatHandoverInfoInd
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_CompressedInterRatHandoverInfoInd ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalCompressedInterRatHandoverInfoUsed != null)
            {
                formatData.BeginIE("A compressed version of the Inter-RAT Handover Info message shall be used", ie.OptionalCompressedInterRatHandoverInfoUsed.GetValueText());
                ie.OptionalCompressedInterRatHandoverInfoUsed.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalCompressedInterRatHandoverInfoUnused != null)
            {
                formatData.BeginIE("A compressed version of the Inter-RAT Handover Info message shall not be used", ie.OptionalCompressedInterRatHandoverInfoUnused.GetValueText());
                ie.OptionalCompressedInterRatHandoverInfoUnused.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_CompressedInterRatHandoverInfoInd ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets_CompressedInterRatHandoverInfoInd ie)
        {
            return "Compressed Inter-RAT Handover Info indicator";
        }
    }
}
