using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_ProvideLocationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_ProvideLocationInformation ie,
        FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalgnss_SignalMeasurementInformation != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x84DA\x83D8\x8738\x6CD7\x438D\x6B96\x534F\x5986\x6A8C\x787F\x2C3C\x519A\x4810\x2E46\x630B\x57C3\x70B3\x5BD8\x6B2E\x7A7F\x2F11\x6839\x0C27\x354C\x62BB\x13C5", 62148), IeGNSS_SignalMeasurementInformation.GetValueText(ie.Optionalgnss_SignalMeasurementInformation));
                IeGNSS_SignalMeasurementInformation.FormatIE(ie.Optionalgnss_SignalMeasurementInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_LocationInformation != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\xD136\xECB0\xB370\x0127\x0643\xC147\xC786\xD4E8\x0422\x0238\xD679\xA8B1\xDA6F\xC040\x0C6D\xA461\xAB81\x2D6E\xD50D\xEF57\xE1B7\x190A\x1DF7\x7599\x23A0\x3190\x6990\x0571", 54636), IeGNSS_LocationInformation.GetValueText(ie.Optionalgnss_LocationInformation));
                IeGNSS_LocationInformation.FormatIE(ie.Optionalgnss_LocationInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_Error != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\xA249\x8DD8\xAFA3\xC3BE\x5220\x8294\xDE10\x0839\x4CF4\x4556\xB9C9\x73B5\x5623\x0E95\x1389\x7106\xFEB8\xF2E1\x2FAC\x28B6\x08D5\x0CE4\x43FD\x3BE5\x619B\x2849", 49268), IeA_GNSS_Error.GetValueText(ie.Optionalgnss_Error));
                IeA_GNSS_Error.FormatIE(ie.Optionalgnss_Error, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_ProvideLocationInformation ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_ProvideLocationInformation ie)
        {
            return StringDecryptor.Decrypt("\xD85C\x5269\x04E6\x3E91\x34B4\x4CAF\xB566\x69F8", 55235);
        }
    }
}
