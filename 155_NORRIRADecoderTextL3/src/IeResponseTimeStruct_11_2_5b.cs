using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeResponseTimeStruct_11_2_5b
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeResponseTimeStruct_11_2_5b
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeResponseTimeStruct_11_2_5b ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(
                "TRMIN",
                string.Format("({0}) {1} TDMA frames", ie.TRMIN, (int)(ie.TRMIN + 9))
               );

            formatData.AddField(
              "TRESP_MAC_DTM",
              string.Format("({0}) {1} TDMA frames", ie.TRESP_MAC_DTM, (int)(ie.TRESP_MAC_DTM + 14))
             );

            formatData.AddField(
               "TRESP_MAC_Dedicated",
               string.Format("({0}) {1} TDMA frames", ie.TRESP_MAC_Dedicated, (int)(ie.TRESP_MAC_Dedicated + 14))
             );
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeResponseTimeStruct_11_2_5b ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeResponseTimeStruct_11_2_5b ie)
        {
            return "Response Time";
        }
    }
}
