using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGprsAvailability
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Data.IeGprsAvailability ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeGprsAvailability ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeGprsAvailability ie)
        {
            return "GPRS Availability";
        }
    }
}
