using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeHorizontalVelocityWithUncertainty
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHorizontalVelocityWithUncertainty ie, FormatData formatData, TextDecoderContext context)
        {
                formatData.AddField("bearing", ie.bearing);
                formatData.AddField("horizontalSpeed", ie.horizontalSpeed);
                formatData.AddField("horizontalSpeedUncertainty", ie.horizontalSpeedUncertainty);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHorizontalVelocityWithUncertainty ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHorizontalVelocityWithUncertainty ie)
        {
            return "HorizontalVelocityWithUncertainty";
        }
    } // class
} // ns
