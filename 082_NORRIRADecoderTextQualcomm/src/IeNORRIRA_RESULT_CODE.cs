using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNORRIRA_RESULT_CODE
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RESULT_CODE ie, FormatData formatData, TextDecoderContext context) 
        {
            formatData.AddField("Result Code", string.Format("{0} - {1}", ie.code, Tables.RatResultCodeTable.Lookup(ie.code)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RESULT_CODE ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeNORRIRA_RESULT_CODE ie)
        {
            return "NORRIRA_RESULT_CODE";
        }
    }
}
