using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDomainSpecificPELVAVEL_Parameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificPELVAVEL_Parameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalcs_DomainSpecificPELVAVEL_Parameters != null)
            {
                formatData.BeginIE("cs-DomainSpecificPELVAVEL-Parameters", ie.Optionalcs_DomainSpecificPELVAVEL_Parameters.GetValueText());
                ie.Optionalcs_DomainSpecificPELVAVEL_Parameters.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalps_DomainSpecificPELVAVEL_Parameters != null)
            {
                formatData.BeginIE("ps-DomainSpecificPELVAVEL-Parameters", ie.Optionalps_DomainSpecificPELVAVEL_Parameters.GetValueText());
                ie.Optionalps_DomainSpecificPELVAVEL_Parameters.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalcommonPELVAVEL_Parameters != null)
            {
                formatData.BeginIE("commonPELVAVEL-Parameters", ie.OptionalcommonPELVAVEL_Parameters.GetValueText());
                ie.OptionalcommonPELVAVEL_Parameters.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificPELVAVEL_Parameters ie)
        {
            return "";
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificPELVAVEL_Parameters ie)
        {
            return "DomainSpecificPELVAVEL_Parameters";
        }
    }
}
