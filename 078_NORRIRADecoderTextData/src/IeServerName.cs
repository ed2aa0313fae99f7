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
    /// Server Name
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeServerName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeServerName ie, FormatData formatData, TextDecoderContext context)
        {
            //serverNameText
            formatData.BeginIE("Server Name",NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.serverNameText));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.serverNameText,formatData,context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeServerName ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeServerName ie)
        {
            return "Server Name";
        }

    }

}
