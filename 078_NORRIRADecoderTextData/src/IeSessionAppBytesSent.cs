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
    /// Uplink payload delivered to TCP
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeSessionAppBytesSent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSessionAppBytesSent ie, FormatData formatData, TextDecoderContext context)
        {
            //SessionAppBytesSent
            formatData.AddField("Uplink Reported by TCP", string.Format("{0}", ie.SessionAppBytesSent));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSessionAppBytesSent ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSessionAppBytesSent ie)
        {
            return "Uplink Reported by TCP";
        }

    }

}
