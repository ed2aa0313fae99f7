using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
   public static class IePhysCellIdUTRA_TDD
   {
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdUTRA_TDD ie, FormatData formatData, TextDecoderContext context)
      {
      }
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdUTRA_TDD ie)
      {
         String s = String.Empty;
         s = String.Format("{0}", ie.PhysCellIdUTRA_TDD);
         return s;
      }
      public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePhysCellIdUTRA_TDD ie)
      {
         return "PhysCellIdUTRA-TDD";
      }
   }
}
