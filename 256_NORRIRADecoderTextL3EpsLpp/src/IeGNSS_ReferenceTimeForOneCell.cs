using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_ReferenceTimeForOneCell
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeForOneCell ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("networkTime", IeNetworkTime.GetValueText(ie.networkTime));
            IeNetworkTime.FormatIE(ie.networkTime, formatData, context);
            formatData.EndIE();
            formatData.AddField("referenceTimeUnc", ie.referenceTimeUnc);
            if (ie.OptionalbsAlign != null)
            {
                formatData.BeginIE("bsAlign", IeDummyIE.GetValueText(ie.OptionalbsAlign));
                IeDummyIE.FormatIE(ie.OptionalbsAlign, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeForOneCell ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_ReferenceTimeForOneCell ie)
        {
            return "GNSS_ReferenceTimeForOneCell";
        }
    }
}
