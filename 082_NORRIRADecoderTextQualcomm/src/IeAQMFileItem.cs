using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAQMFileItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAQMFileItem ie, FormatData formatData, TextDecoderContext context) 
        {
            formatData.AddField("AQM File Name Length", ie.AqmFileNameLen);
            if (ie.OptionalAqmFileName != null)
            {
                formatData.BeginIE(SharedUtility.IeAsciiString_8bit.GetName(ie.OptionalAqmFileName), SharedUtility.IeAsciiString_8bit.GetValueText(ie.OptionalAqmFileName));
                SharedUtility.IeAsciiString_8bit.FormatIE(ie.OptionalAqmFileName, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAQMFileItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAQMFileItem ie)
        {
            return "AQM File Item";
        }
    }
}
