using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewIntraFreqCellListOnSecULFreq 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellListOnSecULFreq ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("NewIntraFreqCellListOnSecULFreq", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellOnSecULFreq item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IeNewIntraFreqCellOnSecULFreq.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellListOnSecULFreq ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCellListOnSecULFreq ie)
       {
        return "NewIntraFreqCellListOnSecULFreq";
       }
    }
}
