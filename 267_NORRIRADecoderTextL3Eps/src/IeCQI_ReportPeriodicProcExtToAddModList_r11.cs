using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeCQI_ReportPeriodicProcExtToAddModList_r11
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtToAddModList_r11 ie, FormatData formatData, TextDecoderContext context)
      {
         String hexString = String.Empty;
              
         if(null != ie._sequence_1)
         {
            formatData.BeginArray("_sequence_1", string.Empty);
            foreach(NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExt_r11 x in ie._sequence_1)
            {
               formatData.BeginArrayItem(hexString);
               IeCQI_ReportPeriodicProcExt_r11.FormatIE( x, formatData, context);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtToAddModList_r11 ie)
      {
         return string.Empty;
      }
      
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportPeriodicProcExtToAddModList_r11 ie)
      {
         return "CQI-ReportPeriodicProcExtToAddModList-r11";
      }
   }
}
