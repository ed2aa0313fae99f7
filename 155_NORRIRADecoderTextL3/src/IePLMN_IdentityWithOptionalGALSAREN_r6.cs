namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePLMN_IdentityWithOptionalGALSAREN_r6

    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMN_IdentityWithOptionalGALSAREN_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            
            if (ie.Optionalmcc != null)
            {
                formatData.BeginIE("galsaren", IeGALSAREN.GetValueText(ie.Optionalmcc));
            	IeGALSAREN.FormatIE(ie.Optionalmcc, formatData, context);
            	formatData.EndIE();
            }
        
            formatData.BeginIE("mnc", IeMNC.GetValueText(ie.mnc));
            IeMNC.FormatIE(ie.mnc, formatData, context);
            formatData.EndIE();
        
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMN_IdentityWithOptionalGALSAREN_r6 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMN_IdentityWithOptionalGALSAREN_r6 ie)
        {
            return "PLMN_IdentityWithOptionalGALSAREN_r6";
        }
        
    }


}
