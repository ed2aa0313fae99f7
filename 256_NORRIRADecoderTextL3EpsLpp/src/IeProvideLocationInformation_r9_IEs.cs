using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3EpsLpp;
namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProvideLocationInformation_r9_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideLocationInformation_r9_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalcommonIEsProvideLocationInformation != null)
            {
                formatData.BeginIE("common-IEs-ProvideLocationInformation", IeCommonIEsProvideLocationInformation.GetValueText(ie.OptionalcommonIEsProvideLocationInformation));
                IeCommonIEsProvideLocationInformation.FormatIE(ie.OptionalcommonIEsProvideLocationInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionala_gnss_ProvideLocationInformation != null)
            {
                formatData.BeginIE("a-gnss-ProvideLocationInformation", IeA_GNSS_ProvideLocationInformation.GetValueText(ie.Optionala_gnss_ProvideLocationInformation));
                IeA_GNSS_ProvideLocationInformation.FormatIE(ie.Optionala_gnss_ProvideLocationInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalotdoa_ProvideLocationInformation != null)
            {
                formatData.BeginIE("otdoa-ProvideLocationInformation", IeOTDOA_ProvideLocationInformation.GetValueText(ie.Optionalotdoa_ProvideLocationInformation));
                IeOTDOA_ProvideLocationInformation.FormatIE(ie.Optionalotdoa_ProvideLocationInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalecid_ProvideLocationInformation != null)
            {
                formatData.BeginIE("ecid-ProvideLocationInformation", IeECID_ProvideLocationInformation.GetValueText(ie.Optionalecid_ProvideLocationInformation));
                IeECID_ProvideLocationInformation.FormatIE(ie.Optionalecid_ProvideLocationInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalepdu_ProvideLocationInformation != null)
            {
                formatData.BeginIE("ePDU-ProvideLocationInformation", IeEPDU_Sequence.GetValueText(ie.Optionalepdu_ProvideLocationInformation));
                IeEPDU_Sequence.FormatIE(ie.Optionalepdu_ProvideLocationInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);

            }

        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideLocationInformation_r9_IEs ie)
        {
            string text = string.Empty;

            return text;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideLocationInformation_r9_IEs ie)
        {
            return "ProvideLocationInformation-r9-IEs";
        }
    }
}
