using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_TFCS_Info 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_TFCS_Info ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("reference-Beta-QPSK-List", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeReference_Beta_QPSK item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IeReference_Beta_QPSK.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
        {
        string intro1 = string.Empty;
        if (ie._sequence_2 != null) 
        {
          formatData.BeginArray("reference-Beta-16QAM-List", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeReference_Beta_16QAM item1 in ie._sequence_2) 
          {
            formatData.BeginArrayItem(intro1);
            IeReference_Beta_16QAM.FormatIE(item1, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }
        }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_TFCS_Info ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_TFCS_Info ie)
       {
        return "E_TFCS_Info";
       }
    }
}
