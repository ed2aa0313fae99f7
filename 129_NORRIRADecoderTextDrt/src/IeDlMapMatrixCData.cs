using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMatrixCData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixCData ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            // num_ms
            formatData.AddField("num_ms", ie.NumMs);
            // number of dl-map-ms-data
            formatData.AddField("number of dl-map-ms-data", ie.numberOfDlMapMsData);
            string strIndex = string.Empty;
            // dl-map- ms-data connect list
            if (ie.DlMapMsDataList != null)
            {
                formatData.BeginArray("dl-map- ms-data connect list", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Drt.IeDlMapMsData item in ie.DlMapMsDataList)
                {
                    // dl-map- ms-data
                    formatData.BeginArrayItem(strIndex);
                    formatData.BeginIE(IeDlMapMsData.GetName(item), IeDlMapMsData.GetValueText(item));
                    IeDlMapMsData.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixCData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMatrixCData ie)
        {
            return "dl_map_matrix_C_data";
        }
    }
}
