using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeA_GNSS_RequestLocationInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_RequestLocationInformation ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeA_GNSS_RequestLocationInformation
            formatData.BeginIE("gnss-PositioningInstructions", IeGNSS_PositioningInstructions.GetValueText(ie.gnss_PositioningInstructions));
            // Start formatting SEQ IeGNSS_PositioningInstructions
            IeGNSS_PositioningInstructions.FormatIE(ie.gnss_PositioningInstructions, formatData, context);
            formatData.EndIE();

            // The following statement is used for fields including extension marker
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_RequestLocationInformation ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeA_GNSS_RequestLocationInformation ie)
        {
            return "A-GNSS-RequestLocationInformation";
        }
    }
}
