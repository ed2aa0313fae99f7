using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public static class IeQ_QualMin_Offset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQ_QualMin_Offset ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQ_QualMin_Offset ie)
        {
            string strValue = string.Empty;
            strValue = string.Format("{0}", ie.Q_QualMin_Offset);
            return strValue;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQ_QualMin_Offset ie)
        {
            return "Q_QualMin_Offset";
        }
    }
}
