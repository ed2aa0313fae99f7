using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeCellSelectionParameters_SI3 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectionParameters_SI3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CELL-RESELECT-HYSTERESIS",  string.Format("{0} dB Rxlev hysteresis for LA-reselection", ie.cell_resel * 2));
            formatData.AddField("MS-TXPWR-MAX-CCH" , ie.ms_txpwr);
            formatData.AddField("ADDITIONAL RESELECT PARAM IND (ACS)",  string.Format("({0}) {1}", ie.acs, Tables.CellSelectionParameters_ACS_SI3Table.Lookup(ie.acs)));
            formatData.AddField("HALF RATE SUPPORT (NECI)",  string.Format("({0}) {1}", ie.neci, Tables.neciTableTable.Lookup(ie.neci)));
            formatData.AddField("RXLEV-ACCESS-MIN" , ie.rxlevaccessmin);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectionParameters_SI3 ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectionParameters_SI3 ie)
        {
            return "Cell selection parameters";
        }
    }
}
