namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_UMAC_TCTV_DEBUG_ARRAY
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UMAC_TCTV_DEBUG_ARRAY ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $437
            string strPrefix = string.Empty;
            if (ie.TCTV != null)
            {
                formatData.BeginArray("437", string.Empty);
                foreach (var item in ie.TCTV)
                {
                    strPrefix = string.Format("0x{0:X}", item);
                    formatData.BeginArrayItem(strPrefix);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // END: Component -> $437
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UMAC_TCTV_DEBUG_ARRAY ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_UMAC_TCTV_DEBUG_ARRAY ie)
        {
            return "TCTVLIST";
        }
    }
}
