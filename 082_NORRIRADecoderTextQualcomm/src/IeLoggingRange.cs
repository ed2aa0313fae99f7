using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggingRange
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeLoggingRange ie, FormatData formatData, TextDecoderContext context) 
        {
            formatData.AddField("EquipmentID", ie.EquipmentId);
            formatData.AddField("NumItems", ie.NumItems);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeLoggingRange ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeLoggingRange ie)
        {
            return "Available Logging Range";
        }
    }
}
