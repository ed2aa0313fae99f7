namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapBurstRegionData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapBurstRegionData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("OfdmaSymbolOffset", ie.OfdmaSymbolOffset);
            formatData.AddField("SubchannelOffset", ie.SubchannelOffset);
            formatData.AddField("NumOfdmaSymbols", ie.NumOfdmaSymbols);
            formatData.AddField("NumSubchannels", ie.NumSubchannels);
            formatData.AddField("CompactOptionFlag", ie.NumUsers);
            formatData.AddField("NumberOfDlMapUserData", ie.numberOfDlMapUserData);
            if (ie.DlMapUserDataList != null)
            {
                formatData.BeginArray("NumberOfDlMapUserData", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapUserData item in ie.DlMapUserDataList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeDlMapUserData.GetName(item), IeDlMapUserData.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapBurstRegionData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapBurstRegionData ie)
        {
            return "IeDlMapBurstRegionData";
        }

    }

}
