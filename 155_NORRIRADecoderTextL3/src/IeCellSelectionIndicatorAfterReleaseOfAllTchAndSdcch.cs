using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch ie, FormatData formatData, TextDecoderContext context)
        {
            // IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart
            NORRIRA.Decoder.Text.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcchValuePart.FormatIE( ie.ValuePart, formatData, context);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectionIndicatorAfterReleaseOfAllTchAndSdcch ie)
        {
            return "Cell Selection Indicator After Release Of All TCH And SDCCH";
        }
    }
}
