using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeBandParameters_v1130
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1130 ie, FormatData formatData, TextDecoderContext context)
      {
         string supportedCSI_Proc_value = String.Empty;
        
        switch(ie.supportedCSI_Proc_r11)
        {
          case 0:
            supportedCSI_Proc_value = "n5";
            break;
          case 1:
            supportedCSI_Proc_value = "n6";
            break;
          case 2:
            supportedCSI_Proc_value = "n4";
            break;
          default:
            supportedCSI_Proc_value = "spare1";
            break;
        }
        formatData.AddField("supportedCSI_Proc-r11", supportedCSI_Proc_value, new object[0]);
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1130 ie)
      {
         return string.Empty;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandParameters_v1130 ie)
      {
         return "BandParameters-v1130";
      }
   }
}
