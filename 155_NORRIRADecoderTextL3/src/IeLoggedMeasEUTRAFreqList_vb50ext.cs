using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasEUTRAFreqList_vb50ext 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList_vb50ext ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("LoggedMeasEUTRAFreqList-vb50ext", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqInfo_vb50ext item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IeLoggedMeasEUTRAFreqInfo_vb50ext.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList_vb50ext ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqList_vb50ext ie)
       {
        return "LoggedMeasEUTRAFreqList_vb50ext";
       }
    }
}
