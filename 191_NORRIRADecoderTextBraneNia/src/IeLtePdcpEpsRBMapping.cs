#pragma warning disable 1591
using global::System.CodeDom.Compiler;
using global::System.Globalization;

using global::NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLtePdcpEpsRBMapping 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpEpsRBMapping ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("EPS Id", ie.EpsId);
            string sEnableString = string.Empty;
            if ( 1 == ie.DefaultRbEnabled )
                sEnableString = "true";
            else
                sEnableString = "false";
            formatData.AddField("SdapEnabled", sEnableString);
            string sDefaultRbIdString = string.Empty;
            sDefaultRbIdString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpRbIdTable.Lookup(ie.defaultRbId));
            formatData.AddField("Pdcp DfaultRbId", sDefaultRbIdString);
            string sItemString = string.Empty;
            if ( null != ie.dedicatedRbIds ) 
            {
                formatData.BeginArray("Pdcp DedicatedRbIds", string.Empty);
                foreach ( NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpEpsRBMapping.dedicatedRbIdsElement element in ie.dedicatedRbIds )
                {
                    formatData.BeginArrayItem( sItemString );
                    formatData.AddField("Spare", element.Spare);
                    string sDedicatedRbIdString = string.Empty;
                    sDedicatedRbIdString = string.Format("{0}", global::NORRIRA.Decoder.Text.BraneNia.Tables.LtePdcpRbIdTable.Lookup(element.dedicatedRbId));
                    formatData.AddField("dedicatedRbId", sDedicatedRbIdString);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpEpsRBMapping ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLtePdcpEpsRBMapping ie)
        {
            return "PDCP RB INFOMATION";
        }
    }
}
