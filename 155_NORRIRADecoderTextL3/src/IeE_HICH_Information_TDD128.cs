using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeE_HICH_Information_TDD128
   {
      /// <summary>
      /// Format the E_HICH_Information_TDD128 Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_TDD128 ie, FormatData formatData, TextDecoderContext context)
      {
         formatData.AddField( "n-E-HICH", ie.n_E_HICH);
         formatData.BeginIE( "e-HICH-InfoList", IeE_HICH_Information_LCR_List.GetValueText(ie.e_HICH_InfoList));
         IeE_HICH_Information_LCR_List.FormatIE(ie.e_HICH_InfoList, formatData, context);
         formatData.EndIE();
      }
      
      /// <summary>
      /// Returns the E_HICH_Information_TDD128 Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_TDD128 ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the E_HICH_Information_TDD128 Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_TDD128 ie)
      {
         return "E_HICH_Information_TDD128";
      }
   }
}
