namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_FDD_MEAS_NCELLS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_NCELLS ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $FDDMeasUmtsFddMeasNCells
            string strPrefix = string.Empty;
            if (ie.NeighborMeasPerFreq != null)
            {
                formatData.BeginArray("FDDMeasUmtsFddMeasNCells", string.Empty);
                foreach (var item in ie.NeighborMeasPerFreq)
                {
                    formatData.BeginArrayItem(strPrefix);
                    formatData.BeginIE(IeT_FDD_MEAS_PER_FREQ.GetName(item), IeT_FDD_MEAS_PER_FREQ.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // END: Component -> $FDDMeasUmtsFddMeasNCells
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_NCELLS ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_FDD_MEAS_NCELLS ie)
        {
            return "umtsFddMeasNCells";
        }
    }
}
