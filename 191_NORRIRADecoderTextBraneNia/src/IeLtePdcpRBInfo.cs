#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePdcpRBInfo 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpRBInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Spare", ie.Spare);
            string sRbIdString = string.Empty;
            sRbIdString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpRbIdTable.Lookup(ie.rbId));
            formatData.AddField("Pdcp RbId", sRbIdString);
            string sStateString = string.Empty;
            sStateString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpRBInfoStateTable.Lookup(ie.state));
            formatData.AddField("Pdcp State", sStateString);
            string sSizeString = string.Empty;
            sSizeString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpSNSizeTable.Lookup((NORRIRA.Decoder.Messages.BraneNia.LtePdcpSNSize)ie.size));
            formatData.AddField("Pdcp SN Size", sSizeString);
            string sSecStateString = string.Empty;
            sSecStateString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpSecurityStateTable.Lookup(ie.secState));
            formatData.AddField("Pdcp Security State", sSecStateString);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpRBInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpRBInfo ie)
        {
            return "PDCP RB INFOMATION";
        }
    }
}
