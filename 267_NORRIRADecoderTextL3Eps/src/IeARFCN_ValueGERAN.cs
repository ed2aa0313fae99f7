using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IeARFCN_ValueGERAN
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueGERAN ie, FormatData formatData, TextDecoderContext context)
      {
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueGERAN ie)
      {
         string s = string.Empty;
         s = String.Format("{0}", ie.ARFCN_ValueGERAN);
         return s;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeARFCN_ValueGERAN ie)
      {
         return "ARFCN-ValueGERAN";
      }
   }
}
