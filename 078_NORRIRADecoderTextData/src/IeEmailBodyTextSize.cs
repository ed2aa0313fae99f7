using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// eMail Body Text Size
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeEmailBodyTextSize
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeEmailBodyTextSize ie, FormatData formatData, TextDecoderContext context)
        {
            //emailBodyTextSize
            formatData.AddField("Email Body Text Size", ie.EmailBodyTextSize);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeEmailBodyTextSize ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeEmailBodyTextSize ie)
        {
            return "Email Body Text Size";
        }

    }

}
