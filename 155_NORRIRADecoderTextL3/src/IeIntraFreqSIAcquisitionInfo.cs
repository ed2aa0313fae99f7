using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntraFreqSIAcquisitionInfo 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisitionInfo ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("IntraFreqSIAcquisitionInfo", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IePrimaryCPICH_Info.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisitionInfo ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqSIAcquisitionInfo ie)
       {
        return "IntraFreqSIAcquisitionInfo";
       }
    }
}
