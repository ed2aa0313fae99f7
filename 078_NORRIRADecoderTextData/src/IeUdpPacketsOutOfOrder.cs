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
    /// Number of UDP out of sequence packet 
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeUdpPacketsOutOfOrder
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeUdpPacketsOutOfOrder ie, FormatData formatData, TextDecoderContext context)
        {
            //UdpPacketsOutOfOrder
            formatData.AddField("Number of UDP Out of Sequence Packets", string.Format("{0} packets", ie.UdpPacketsOutOfOrder));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeUdpPacketsOutOfOrder ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeUdpPacketsOutOfOrder ie)
        {
            return "Number of UDP Out of Sequence Packets";
        }

    }

}
