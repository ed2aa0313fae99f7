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
   public static class IePLMN_ValueTag
   {
      /// <summary>
      /// Format the PLMN_ValueTag Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePLMN_ValueTag ie, FormatData formatData, TextDecoderContext context)
      {
      }
      
      /// <summary>
      /// Returns the PLMN_ValueTag Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePLMN_ValueTag ie)
      {
         string text = String.Empty;
         text = String.Format("{0}", ie.PLMN_ValueTag);
         return (text);
      }
      
      /// <summary>
      /// Returns the PLMN_ValueTag Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IePLMN_ValueTag ie)
      {
         return "PLMN_ValueTag";
      }
      
   }
}
