using System;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.LG;
using NORRIRA.Decoder.Text.Internal;

namespace NORRIRA.Decoder.Text.LG
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraCellInfoItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeIntraCellInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Cell ID", ie.CellId);
            formatData.AddField("RSRP", ie.Rsrp);
            formatData.AddField("RSRQ", ie.Rsrq);
            formatData.AddField("RSSI", ie.Rssi);
            string valueString = string.Empty;
            valueString = string.Format("{0}", NORRIRA.Decoder.Text.LG.Tables.CellTypeTable.Lookup(ie.IntraCellType));
            formatData.AddField("Intra Cell Type", valueString);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeIntraCellInfoItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeIntraCellInfoItem ie)
        {
            return "IntraCellInfoItem";
        }
    }
}
