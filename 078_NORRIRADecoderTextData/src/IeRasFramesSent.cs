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
    /// RAS Uplink Frames Transmitted
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeRasFramesSent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasFramesSent ie, FormatData formatData, TextDecoderContext context)
        {
            //RasFramesSent
            formatData.AddField("RAS Uplink Frames Transmitted", ie.RasFramesSent);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasFramesSent ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRasFramesSent ie)
        {
            return "RAS Uplink Frames Transmitted";
        }

    }

}
