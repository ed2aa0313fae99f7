using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCommonIEsRequestAssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestAssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalprimaryCellID != null)
            {
                formatData.BeginIE("primaryCellID", IeECGI.GetValueText(ie.OptionalprimaryCellID));
                IeECGI.FormatIE(ie.OptionalprimaryCellID, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);

            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestAssistanceData ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeCommonIEsRequestAssistanceData ie)
        {
            return "Common-IEs-Request-Assistance-Data";
        }
    }
}
