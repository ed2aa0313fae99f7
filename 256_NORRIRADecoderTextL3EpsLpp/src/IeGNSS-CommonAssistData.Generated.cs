using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_CommonAssistData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistData ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeGNSS_CommonAssistData

            if (ie.Optionalgnss_ReferenceTime != null)
            {
                formatData.BeginIE("gnss-ReferenceTime", IeGNSS_ReferenceTime.GetValueText(ie.Optionalgnss_ReferenceTime));
                // Start formatting SEQ IeGNSS_ReferenceTime
                IeGNSS_ReferenceTime.FormatIE(ie.Optionalgnss_ReferenceTime, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_ReferenceLocation != null)
            {
                formatData.BeginIE("gnss-ReferenceLocation", IeGNSS_ReferenceLocation.GetValueText(ie.Optionalgnss_ReferenceLocation));
                // Start formatting SEQ IeGNSS_ReferenceLocation
                IeGNSS_ReferenceLocation.FormatIE(ie.Optionalgnss_ReferenceLocation, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_IonosphericModel != null)
            {
                formatData.BeginIE("gnss-IonosphericModel", IeGNSS_IonosphericModel.GetValueText(ie.Optionalgnss_IonosphericModel));
                // Start formatting SEQ IeGNSS_IonosphericModel
                IeGNSS_IonosphericModel.FormatIE(ie.Optionalgnss_IonosphericModel, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgnss_EarthOrientationParameters != null)
            {
                formatData.BeginIE("gnss-EarthOrientationParameters", IeGNSS_EarthOrientationParameters.GetValueText(ie.Optionalgnss_EarthOrientationParameters));
                // Start formatting SEQ IeGNSS_EarthOrientationParameters
                IeGNSS_EarthOrientationParameters.FormatIE(ie.Optionalgnss_EarthOrientationParameters, formatData, context);
                formatData.EndIE();
            }

            // The following statement is used for fields including extension marker
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistData ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_CommonAssistData ie)
        {
            return "GNSS-CommonAssistData";
        }
    }
}
