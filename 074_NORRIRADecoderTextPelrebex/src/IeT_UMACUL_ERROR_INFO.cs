using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pelrebex;

namespace NORRIRA.Decoder.Text.Pelrebex
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_UMACUL_ERROR_INFO
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UMACUL_ERROR_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("error_info_ptr", ie.error_info_ptr);
            formatData.AddField("error_info_type", ie.error_info_type);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UMACUL_ERROR_INFO ie)
        {
            string retVal = String.Empty;
            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UMACUL_ERROR_INFO ie)
        {
            return "ErrorInfo";
        }

    }
}
