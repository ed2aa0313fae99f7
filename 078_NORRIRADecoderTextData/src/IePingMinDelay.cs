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
    /// Minimum delay for successful pings 
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IePingMinDelay
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePingMinDelay ie, FormatData formatData, TextDecoderContext context)
        {
            //PingMinDelay
            formatData.AddField("Minimum Delay", string.Format("{0:0.000} seconds", ie.PingMinDelay));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePingMinDelay ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePingMinDelay ie)
        {
            return "Minimum Delay";
        }

    }

}
