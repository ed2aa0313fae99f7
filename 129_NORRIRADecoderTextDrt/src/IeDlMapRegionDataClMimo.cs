namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapRegionDataClMimo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataClMimo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("OfdmaSymbolOffset", ie.OfdmaSymbolOffset);
            formatData.AddField("SubchannelOffset", ie.SubchannelOffset);
            formatData.BeginIE(IeBoostingType.GetName(ie.Boosting), IeBoostingType.GetValueText(ie.Boosting));
            ie.Boosting.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.AddField("NumOfdmaSymbols", ie.NumOfdmaSymbols);
            formatData.AddField("NumSubchannels", ie.NumSubchannels);
            formatData.BeginIE(IeDlMapMatrixDataUnion.GetName(ie.MatrixData), IeDlMapMatrixDataUnion.GetValueText(ie.MatrixData));
            ie.MatrixData.FormatIE(formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataClMimo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapRegionDataClMimo ie)
        {
            return "IeDlMapRegionDataClMimo";
        }

    }

}
