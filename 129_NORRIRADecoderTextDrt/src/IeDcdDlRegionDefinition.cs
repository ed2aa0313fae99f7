namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDcdDlRegionDefinition
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdDlRegionDefinition ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumRegion", ie.NumRegion);
            formatData.AddField("NumberOfRegionData", ie.numberOfRegionData);
            if (ie.RegionDataList != null)
            {
                formatData.BeginArray("NumberOfRegionData", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDcdRegionData item in ie.RegionDataList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeDcdRegionData.GetName(item), IeDcdRegionData.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdDlRegionDefinition ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdDlRegionDefinition ie)
        {
            return "IeDcdDlRegionDefinition";
        }

    }

}
