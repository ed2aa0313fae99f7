using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIR_TimeslotList 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIR_TimeslotList ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("SIR-TimeslotList", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeSIR item in ie._sequence_1) 
          {
            intro = string.Format("{0}", item.SIR);
            formatData.BeginArrayItem(intro);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIR_TimeslotList ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIR_TimeslotList ie)
       {
        return "SIR_TimeslotList";
       }
    }
}
