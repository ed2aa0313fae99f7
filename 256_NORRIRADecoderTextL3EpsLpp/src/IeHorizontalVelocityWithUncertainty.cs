using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHorizontalVelocityWithUncertainty
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalVelocityWithUncertainty ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bearing", ie.bearing);
            formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
            formatData.AddField("uncertaintySpeed", ie.uncertaintySpeed);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalVelocityWithUncertainty ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeHorizontalVelocityWithUncertainty ie)
        {
            return "HorizontalVelocityWithUncertainty";
        }
    }
}
