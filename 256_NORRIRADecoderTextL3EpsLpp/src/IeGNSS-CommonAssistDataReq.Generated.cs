using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_CommonAssistDataReq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistDataReq ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeGNSS_CommonAssistDataReq

            if (ie.Optionalgnss_ReferenceTimeReq != null)
            {
                formatData.BeginIE("gnss-ReferenceTimeReq", IeGNSS_ReferenceTimeReq.GetValueText(ie.Optionalgnss_ReferenceTimeReq));
                // Start formatting SEQ IeGNSS_ReferenceTimeReq
                IeGNSS_ReferenceTimeReq.FormatIE(ie.Optionalgnss_ReferenceTimeReq, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_ReferenceLocationReq != null)
            {
                formatData.BeginIE("gnss-ReferenceLocationReq", IeGNSS_ReferenceLocationReq.GetValueText(ie.Optionalgnss_ReferenceLocationReq));
                // Start formatting SEQ IeGNSS_ReferenceLocationReq
                IeGNSS_ReferenceLocationReq.FormatIE(ie.Optionalgnss_ReferenceLocationReq, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_IonosphericModelReq != null)
            {
                formatData.BeginIE("gnss-IonosphericModelReq", IeGNSS_IonosphericModelReq.GetValueText(ie.Optionalgnss_IonosphericModelReq));
                // Start formatting SEQ IeGNSS_IonosphericModelReq
                IeGNSS_IonosphericModelReq.FormatIE(ie.Optionalgnss_IonosphericModelReq, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_EarthOrientationParametersReq != null)
            {
                formatData.BeginIE("gnss-EarthOrientationParametersReq", IeGNSS_EarthOrientationParametersReq.GetValueText(ie.Optionalgnss_EarthOrientationParametersReq));
                // Start formatting SEQ IeGNSS_EarthOrientationParametersReq
                IeGNSS_EarthOrientationParametersReq.FormatIE(ie.Optionalgnss_EarthOrientationParametersReq, formatData, context);
                formatData.EndIE();
            }

            // The following statement is used for fields including extension marker
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistDataReq ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistDataReq ie)
        {
            return "GNSS-CommonAssistDataReq";
        }
    }
}
