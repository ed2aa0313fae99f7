#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellNotification
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellNotification ie, FormatData formatData, TextDecoderContext context)
        {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellNotification ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellNotification ie)
        {
            return "Cell Notification";
        }
    }
}
