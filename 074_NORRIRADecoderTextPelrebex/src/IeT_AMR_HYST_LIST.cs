namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AMR_HYST_LIST
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_HYST_LIST ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $AMRHysteresisList
            string strPrefix = string.Empty;
            if (ie.Hysteresis != null)
            {
                formatData.BeginArray("Hysteresis", string.Empty);
                foreach (var item in ie.Hysteresis)
                {
                    formatData.BeginArrayItem(strPrefix);
                    formatData.BeginIE(IeT_AMR_HYST.GetName(item), IeT_AMR_HYST.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // END: Component -> $AMRHysteresisList
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_HYST_LIST ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_HYST_LIST ie)
        {
            return "AMRHysteresisList";
        }
    }
}
