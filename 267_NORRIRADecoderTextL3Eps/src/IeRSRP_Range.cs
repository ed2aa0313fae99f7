using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeRSRP_Range
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRSRP_Range ie, FormatData formatData, TextDecoderContext context)
      {
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRSRP_Range ie)
      {
         String rsrp_result = String.Empty;
         rsrp_result = String.Format("{0}", ie.RSRP_Range);
         return rsrp_result;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRSRP_Range ie)
      {
         return "RSRP-Range";
      }
   }
}
