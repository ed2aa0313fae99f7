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
   public static class IeRLC_Info_r11
   {
      /// <summary>
      /// Format the RLC_Info_r11 Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r11 ie, FormatData formatData, TextDecoderContext context)
      {
         if (ie.Optionalul_RLC_Mode != null)
         {
            formatData.BeginIE( "ul-RLC-Mode", IeUL_RLC_Mode.GetValueText(ie.Optionalul_RLC_Mode));
            IeUL_RLC_Mode.FormatIE(ie.Optionalul_RLC_Mode, formatData, context);
            formatData.EndIE();
         }
         if (ie.Optionaldl_RLC_Mode != null)
         {
            formatData.BeginIE( "dl-RLC-Mode", IeDL_RLC_Mode_r11.GetValueText(ie.Optionaldl_RLC_Mode));
            IeDL_RLC_Mode_r11.FormatIE(ie.Optionaldl_RLC_Mode, formatData, context);
            formatData.EndIE();
         }
         string text = String.Empty;
         if (ie.rlc_OneSidedReEst == 0)
         {
            text = "False"; 
         }
         else
         {
            text = "True"; 
         }
         formatData.AddField( "rlc-OneSidedReEst", text);
         // Sequence or Sequence Of with optional element:
         if (ie.OptionalaltE_bitInterpretation != null)
         {
            formatData.BeginIE( "altE-bitInterpretation: true",  NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalaltE_bitInterpretation));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalaltE_bitInterpretation, formatData, context);
            formatData.EndIE();
         }
         // Sequence or Sequence Of with optional element:
         if (ie.OptionaluseSpecialValueOfHEField != null)
         {
            formatData.BeginIE( "useSpecialValueOfHEField: true",  NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaluseSpecialValueOfHEField));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaluseSpecialValueOfHEField, formatData, context);
            formatData.EndIE();
         }
      }
      
      /// <summary>
      /// Returns the RLC_Info_r11 Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r11 ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the RLC_Info_r11 Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r11 ie)
      {
         return "RLC_Info_r11";
      }
      
   }
}
