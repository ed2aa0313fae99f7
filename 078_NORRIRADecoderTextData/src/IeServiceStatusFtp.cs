using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// FTP Status
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeServiceStatusFtp
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp ie, FormatData formatData, TextDecoderContext context)
        {
            //ServiceStatusFtp
            formatData.AddField("FTP status", string.Format("{0} ({1})", ie.ServiceStatusFtp, NORRIRA.Decoder.Text.Data.Tables.ServiceStatusFtpTableTable.Lookup(ie.ServiceStatusFtp)));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp ie)
        {
            return "FTP status";
        }

    }

}
