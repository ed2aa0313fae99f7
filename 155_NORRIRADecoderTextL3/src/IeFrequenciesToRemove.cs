using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequenciesToRemove 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequenciesToRemove ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("FrequenciesToRemove", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeEARFCNRange item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IeEARFCNRange.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequenciesToRemove ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequenciesToRemove ie)
       {
        return "FrequenciesToRemove";
       }
    }
}
