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
    /// HTTP access time
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeAccessTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeAccessTime ie, FormatData formatData, TextDecoderContext context)
        {
            //accessTime
            formatData.AddField("Access Time", ie.accessTime);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeAccessTime ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeAccessTime ie)
        {
            return "Access Time";
        }

    }

}
