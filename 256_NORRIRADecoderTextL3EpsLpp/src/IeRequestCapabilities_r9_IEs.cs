using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRequestCapabilities_r9_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestCapabilities_r9_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcommonIEsRequestCapabilities != null)
            {
                formatData.BeginIE("common-IEs-RequestCapabilities", IeCommonIEsRequestCapabilities.GetValueText(ie.OptionalcommonIEsRequestCapabilities));
                IeCommonIEsRequestCapabilities.FormatIE(ie.OptionalcommonIEsRequestCapabilities, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionala_gnss_RequestCapabilities != null)
            {
                formatData.BeginIE("a-gnss-RequestCapabilities", IeA_GNSS_RequestCapabilities.GetValueText(ie.Optionala_gnss_RequestCapabilities));
                IeA_GNSS_RequestCapabilities.FormatIE(ie.Optionala_gnss_RequestCapabilities, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalotdoa_RequestCapabilities != null)
            {
                formatData.BeginIE("otdoa-RequestCapabilities", IeOTDOA_RequestCapabilities.GetValueText(ie.Optionalotdoa_RequestCapabilities));
                IeOTDOA_RequestCapabilities.FormatIE(ie.Optionalotdoa_RequestCapabilities, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalecid_RequestCapabilities != null)
            {
                formatData.BeginIE("ecid-RequestCapabilities", IeECID_RequestCapabilities.GetValueText(ie.Optionalecid_RequestCapabilities));
                IeECID_RequestCapabilities.FormatIE(ie.Optionalecid_RequestCapabilities, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalepdu_RequestCapabilities != null)
            {
                formatData.BeginIE("ePDU-RequestCapabilities", IeEPDU_Sequence.GetValueText(ie.Optionalepdu_RequestCapabilities));
                IeEPDU_Sequence.FormatIE(ie.Optionalepdu_RequestCapabilities, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);

            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestCapabilities_r9_IEs ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestCapabilities_r9_IEs ie)
        {
            return "RequestCapabilities-r9-IEs";
        }
    }
}
