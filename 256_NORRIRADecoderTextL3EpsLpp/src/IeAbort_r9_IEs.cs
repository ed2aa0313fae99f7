using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAbort_r9_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAbort_r9_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcommonIEsAbort != null)
            {
                formatData.BeginIE("common-IEs-Abort", IeCommonIEsAbort.GetValueText(ie.OptionalcommonIEsAbort));
                IeCommonIEsAbort.FormatIE(ie.OptionalcommonIEsAbort, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalExtension0 != null)
                {
                    formatData.BeginIE("epdu-Abort", IeEPDU_Sequence.GetValueText(ie.OptionalExtension.OptionalExtension0.epdu_Abort));
                    IeEPDU_Sequence.FormatIE(ie.OptionalExtension.OptionalExtension0.epdu_Abort, formatData, context);
                    formatData.EndIE();
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAbort_r9_IEs ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeAbort_r9_IEs ie)
        {
            return "Abort-r9-IEs";
        }
    }
}
