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
    /// FTP UDP/HTTP Activity
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeUdpMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeUdpMode ie, FormatData formatData, TextDecoderContext context)
        {
            //udpMode
            formatData.BeginIE("FTP UDP/HTTP Activity",NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.udpMode));
            NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.udpMode,formatData,context);
            formatData.EndIE();

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeUdpMode ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeUdpMode ie)
        {
            return "FTP UDP/HTTP Activity";
        }

    }

}
