namespace NORRIRA.Decoder.Text.Norvelio
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.Decoder.Text.Norvelio.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmServingCellSystemInformation
    {

        // IE: IeGsmServingCellSystemInformation

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellSystemInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bcch-arfcn", ie.BcchArfcn);
            formatData.AddField("cell-identity", string.Format("{0}", ie.CellId));
            {
                formatData.AddField("cell-gprs-support", ie.CellGprsSupport);
            }
            formatData.AddField("sys-info-rxlev-min", ie.SysInfoRxlevMin);
            formatData.AddField("band", string.Format("{0} ({1})", ie.Band, GsmBandTable.Lookup(ie.Band)));
            formatData.AddField("downlink-signaling-counter-max", ie.DownlinkSignalingCounterMax);
            formatData.AddField("cell-edge-support", ie.CellEdgeSupport);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellSystemInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Norvelio.IeGsmServingCellSystemInformation ie)
        {
            return "Serving Cell System Information";
        }

    }
}
