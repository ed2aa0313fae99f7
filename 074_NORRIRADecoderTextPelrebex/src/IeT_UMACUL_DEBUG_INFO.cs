namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using Messages = NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_UMACUL_DEBUG_INFO
    {
        public static void FormatIE(this Messages.IeT_UMACUL_DEBUG_INFO ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("beta_c", ie.beta_c);
            formatData.AddField("beta_d", ie.beta_d);
            formatData.AddField("tfci", ie.tfci);
            formatData.AddField("l_ref", ie.l_ref);
            formatData.AddField("k_ref", ie.k_ref);
            formatData.BeginIE(IeT_UMAC_TCTV_DEBUG_ARRAY.GetName(ie.tctv_array), IeT_UMAC_TCTV_DEBUG_ARRAY.GetValueText(ie.tctv_array));
            IeT_UMAC_TCTV_DEBUG_ARRAY.FormatIE(ie.tctv_array, formatData, context);
            formatData.EndIE();
            
        }

        public static string GetValueText(this Messages.IeT_UMACUL_DEBUG_INFO ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.IeT_UMACUL_DEBUG_INFO ie)
        {
            return "IeT_UMACUL_DEBUG_INFO";
        }
    }
}
