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
    /// Number of Successful Pings  
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IePingSuccessCount
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingSuccessCount ie, FormatData formatData, TextDecoderContext context)
        {
            //PingSuccessCount
            formatData.AddField("Ping Success Count", ie.PingSuccessCount);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePingSuccessCount ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePingSuccessCount ie)
        {
            return "Ping Success Count";
        }

    }

}
