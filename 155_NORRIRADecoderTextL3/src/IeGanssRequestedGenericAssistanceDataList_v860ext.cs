using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGanssRequestedGenericAssistanceDataList_v860ext 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanssRequestedGenericAssistanceDataList_v860ext ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("GanssRequestedGenericAssistanceDataList-v860ext", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData_v860ext item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IeGanssReqGenericData_v860ext.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanssRequestedGenericAssistanceDataList_v860ext ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanssRequestedGenericAssistanceDataList_v860ext ie)
       {
        return "GanssRequestedGenericAssistanceDataList_v860ext";
       }
    }
}
