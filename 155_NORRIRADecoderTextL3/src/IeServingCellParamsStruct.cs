using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeServingCellParamsStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeServingCellParamsStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"CELL_BAR_ACCESS_2", string.Format("({0}) {1}", ie.CELL_BAR_ACCESS_2, CELL_BAR_ACCESS_2Table.Lookup(ie.CELL_BAR_ACCESS_2)));
            formatData.AddField(@"EXC_ACC", string.Format("({0}) {1}", ie.EXC_ACC, EXC_ACCTable.Lookup(ie.EXC_ACC)));
            formatData.AddField(@"GPRS_RXLEV_ACCESS_MIN", ie.GPRS_RXLEV_ACCESS_MIN);
            formatData.AddField(@"GPRS_MS_TXPWR_MAX_CCH", ie.GPRS_MS_TXPWR_MAX_CCH);
            if (ie.OptionalhcsServingCellParameters != null)
            {
                formatData.BeginIE("HCS Serving Cell Parameters", IeHcsStruct.GetValueText(ie.OptionalhcsServingCellParameters));
                IeHcsStruct.FormatIE(ie.OptionalhcsServingCellParameters, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField(@"MULTIBAND_REPORTING", ie.MULTIBAND_REPORTING);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeServingCellParamsStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeServingCellParamsStruct ie)
        {
            return "Serving Cell Parameters";
        }
    }
}
