using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapSoundingDataSymbolB
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataSymbolB ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // num_cids
            formatData.AddField("num_cids", ie.NumCids);
            // number of Data Per Cid
            formatData.AddField("number of Data Per Cid", ie.numberOfDataPerCid);
            string strIndex = string.Empty;
            // Data Per Cid list
            if (ie.DataPerCidList != null)
            {
                formatData.BeginArray("Data Per Cid list", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataCidB item in ie.DataPerCidList)
                {
                    // Data Per Cid
                    formatData.BeginArrayItem(strIndex);
                    formatData.BeginIE(IeUlMapSoundingDataCidB.GetName(item), IeUlMapSoundingDataCidB.GetValueText(item));
                    IeUlMapSoundingDataCidB.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataSymbolB ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataSymbolB ie)
        {
            return "UL_MAP_SOUNDING_DATA_SYMBOL_B";
        }
    }
}
