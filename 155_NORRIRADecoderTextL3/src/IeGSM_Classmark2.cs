using NORRIRA.Decoder.Framework.Text;
using System.Text;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGSM_Classmark2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_Classmark2 ie, FormatData formatData, TextDecoderContext context)
        {
          IeMobileStationClassmark2.FormatIE(ie.cm2, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_Classmark2 ie)
        {
            string result = string.Empty;
            return result;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_Classmark2 ie)
        {
            return "GSM-Classmark2";
        }
    }
}
