using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;

// File generated from EMPSL sources. Do not edit.
namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_QualMin_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQ_QualMin_r9 ie, FormatData formatData, TextDecoderContext context)
        {
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQ_QualMin_r9 ie)
        {
            string varRetVal = string.Empty;
            varRetVal = string.Format("{0}", ie.Q_QualMin_r9);
            return varRetVal;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQ_QualMin_r9 ie)
        {
            return nameof(IeQ_QualMin_r9);
        }
    }
}
