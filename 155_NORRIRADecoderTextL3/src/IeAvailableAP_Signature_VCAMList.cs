using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAvailableAP_Signature_VCAMList 
    {
       public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAvailableAP_Signature_VCAMList ie, FormatData formatData, TextDecoderContext context)
       {
        string intro = string.Empty;
        if (ie._sequence_1 != null) 
        {
          formatData.BeginArray("AvailableAP-Signature-VCAMList", string.Empty);
          foreach (NORRIRA.Decoder.Messages.L3.IeAP_Signature_VCAM item in ie._sequence_1) 
          {
            formatData.BeginArrayItem(intro);
            IeAP_Signature_VCAM.FormatIE(item, formatData, context);
            formatData.EndArrayItem();
          }
	        formatData.EndArray();
        }
       }

       public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAvailableAP_Signature_VCAMList ie)
       {
         System.Text.StringBuilder sb = new System.Text.StringBuilder();

         return sb.ToString();
       }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAvailableAP_Signature_VCAMList ie)
       {
        return "AvailableAP_Signature_VCAMList";
       }
    }
}
