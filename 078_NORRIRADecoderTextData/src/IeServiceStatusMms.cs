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
    /// MMS status
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IeServiceStatusMms
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeServiceStatusMms ie, FormatData formatData, TextDecoderContext context)
        {
            //ServiceStatusMms
            formatData.AddField("MMS status", string.Format("{0} ({1})", ie.ServiceStatusMms, NORRIRA.Decoder.Text.Data.Tables.ServiceStatusMmsTableTable.Lookup(ie.ServiceStatusMms)));

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeServiceStatusMms ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeServiceStatusMms ie)
        {
            return "MMS status";
        }

    }

}
