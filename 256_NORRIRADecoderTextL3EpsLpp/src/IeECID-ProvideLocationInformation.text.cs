using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeECID_ProvideLocationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_ProvideLocationInformation ie,
        FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalecid_SignalMeasurementInformation != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x1CF9\xD866\xAD40\x5AAA\xAB14\x852E\x72A8\xDA83\x32E8\x0559\xF113\x5C42\x4B93\x2C1A\x5420\x5094\x0B5A\x1F27\x2FF4\xDDC5\xEBD9\xD500\x6593\x4461\x23E0", 59730), IeECID_SignalMeasurementInformation.GetValueText(ie.Optionalecid_SignalMeasurementInformation));
                IeECID_SignalMeasurementInformation.FormatIE(ie.Optionalecid_SignalMeasurementInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalecid_Error != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\xF5C6\x1E6C\xFC9C\x1586\x08EC\xB835\x2F9A\x1588\xA3A9\x4305\xEF7C\x3176\x9FC8\xFA38\x0B2E\xD508\x3358\x3213\x0468\x6B82\xC066\xE2E7\xBD18\x9659\xE159\x4513\x9A86", 14050), IeECID_Error.GetValueText(ie.Optionalecid_Error));
                IeECID_Error.FormatIE(ie.Optionalecid_Error, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_ProvideLocationInformation ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_ProvideLocationInformation ie)
        {
            return StringDecryptor.Decrypt("\xB96C\x46D3\x24AF\x8C53\x5A00\x615D\xF824\x3D87\x31B1\x6F31\x9CD8\xA96C\x442E\xDAED\x1996\x8479\x2DE5\x2B4E\x195A\x5A68\x781E", 57845);
        }
    }
}
