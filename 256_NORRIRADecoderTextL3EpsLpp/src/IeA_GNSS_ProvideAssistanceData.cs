using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_ProvideAssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_ProvideAssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalgnss_CommonAssistData != null)
            {
                formatData.BeginIE("gnss-CommonAssistData", IeGNSS_CommonAssistData.GetValueText(ie.Optionalgnss_CommonAssistData));
                IeGNSS_CommonAssistData.FormatIE(ie.Optionalgnss_CommonAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_GenericAssistData != null)
            {
                formatData.BeginIE("gnss-GenericAssistData", IeGNSS_GenericAssistData.GetValueText(ie.Optionalgnss_GenericAssistData));
                IeGNSS_GenericAssistData.FormatIE(ie.Optionalgnss_GenericAssistData, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_Error != null)
            {
                formatData.BeginIE("gnss-Error", IeA_GNSS_Error.GetValueText(ie.Optionalgnss_Error));
                IeA_GNSS_Error.FormatIE(ie.Optionalgnss_Error, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);

            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_ProvideAssistanceData ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_ProvideAssistanceData ie)
        {
            return "A-GNSS-ProvideAssistanceData";
        }
    }
}
