namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePELVAVEL_ParametersPerPLMN
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_ParametersPerPLMN ie, FormatData formatData, TextDecoderContext context)
        {
            //Fields==========================================

            //IE:DomainSpecificPELVAVEL-Parameters
            if (ie.OptionaldomainSpecificPELVAVEL_Parameters != null)
            {
                formatData.BeginIE("domainSpecificPELVAVEL-Parameters", IeDomainSpecificPELVAVEL_Parameters.GetValueText(ie.OptionaldomainSpecificPELVAVEL_Parameters));
                IeDomainSpecificPELVAVEL_Parameters.FormatIE(ie.OptionaldomainSpecificPELVAVEL_Parameters, formatData, context);
                formatData.EndIE();
            }

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_ParametersPerPLMN ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_ParametersPerPLMN ie)
        {
            return "PELVAVEL_ParametersPerPLMN";
        }
    }
}
