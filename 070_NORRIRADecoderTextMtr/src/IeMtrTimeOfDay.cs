using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;

namespace NORRIRA.Decoder.Text.Mtr
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMtrTimeOfDay
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeMtrTimeOfDay ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeMtrTimeOfDay ie)
        {
            var valueText = string.Empty;
            valueText = string.Format("{0:00}:{1:00}:{2:00}", ie.Hour, ie.Minute, ie.Second);
            return valueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeMtrTimeOfDay ie)
        {
            return "IE_Time_of_Day";
        }
    }
}
