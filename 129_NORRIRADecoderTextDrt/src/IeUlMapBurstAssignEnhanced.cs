namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapBurstAssignEnhanced
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignEnhanced ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumCid", ie.NumCid);
            formatData.AddField("NumberOfCidData", ie.numberOfCidData);
            if (ie.CidDataList != null)
            {
                formatData.BeginArray("NumberOfCidData", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeUlMapCidData item in ie.CidDataList)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.BeginIE(IeUlMapCidData.GetName(item), IeUlMapCidData.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("Duration", ie.Duration);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignEnhanced ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstAssignEnhanced ie)
        {
            return "IeUlMapBurstAssignEnhanced";
        }

    }

}
