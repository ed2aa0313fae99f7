namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_MEAS_IND_CELL_INFO
    {
        public static void FormatIE(this Messages.IeT_MEAS_IND_CELL_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CellId", ie.CellId);
            formatData.BeginIE(IeT_DL_PSC.GetName(ie.ScramblingCode), IeT_DL_PSC.GetValueText(ie.ScramblingCode));
            IeT_DL_PSC.FormatIE(ie.ScramblingCode, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_UARFCN.GetName(ie.Uarfcn), IeT_UARFCN.GetValueText(ie.Uarfcn));
            IeT_UARFCN.FormatIE(ie.Uarfcn, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CPICH_EC2N0_LEV.GetName(ie.CpichEc2NO), IeT_CPICH_EC2N0_LEV.GetValueText(ie.CpichEc2NO));
            IeT_CPICH_EC2N0_LEV.FormatIE(ie.CpichEc2NO, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CPICH_RSCP_LEV.GetName(ie.CpichRscp), IeT_CPICH_RSCP_LEV.GetValueText(ie.CpichRscp));
            IeT_CPICH_RSCP_LEV.FormatIE(ie.CpichRscp, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeT_CELL_SYNC_INFO.GetName(ie.CellSyncInfo), IeT_CELL_SYNC_INFO.GetValueText(ie.CellSyncInfo));
            IeT_CELL_SYNC_INFO.FormatIE(ie.CellSyncInfo, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.IeT_MEAS_IND_CELL_INFO ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_MEAS_IND_CELL_INFO ie)
        {
            return "IeT_MEAS_IND_CELL_INFO";
        }
    }
}
