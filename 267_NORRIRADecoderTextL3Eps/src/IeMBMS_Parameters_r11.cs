using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeMBMS_Parameters_r11
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_Parameters_r11 ie, FormatData formatData, TextDecoderContext context)
      {
         if (null != ie.Optionalmbms_SCell_r11)
         {
            formatData.BeginIE("Optionalmbms_SCell_r11", IeDummyIE.GetValueText(ie.Optionalmbms_SCell_r11));
            IeDummyIE.FormatIE(ie.Optionalmbms_SCell_r11, formatData, context);
            formatData.EndIE();
         }
         if (null != ie.Optionalmbms_NonServingCell_r11)
         {
            formatData.BeginIE("Optionalmbms_NonServingCell_r11", IeDummyIE.GetValueText(ie.Optionalmbms_NonServingCell_r11));
            IeDummyIE.FormatIE(ie.Optionalmbms_NonServingCell_r11, formatData, context);
            formatData.EndIE();
         }
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_Parameters_r11 ie)
      {
         return string.Empty;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_Parameters_r11 ie)
      {
         return "MBMS-Parameters-r11";
      }
   }
}
