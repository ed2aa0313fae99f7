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
    /// eMail Attachment Size
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeEmailAttachmentSize
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeEmailAttachmentSize ie, FormatData formatData, TextDecoderContext context)
        {
            //emailAttachmentSize
            formatData.AddField("Email Attachment Size", ie.EmailAttachmentSize);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeEmailAttachmentSize ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeEmailAttachmentSize ie)
        {
            return "Email Attachment Size";
        }

    }

}
