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
   public static class IeAC_To_ASC_Mapping
   {
      /// <summary>
      /// Format the AC_To_ASC_Mapping Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_Mapping ie, FormatData formatData, TextDecoderContext context)
      {
      }
      
      /// <summary>
      /// Returns the AC_To_ASC_Mapping Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_Mapping ie)
      {
         string text = String.Empty;
         text = String.Format("{0}", ie.AC_To_ASC_Mapping);
         return (text);
      }
      
      /// <summary>
      /// Returns the AC_To_ASC_Mapping Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAC_To_ASC_Mapping ie)
      {
         return "AC_To_ASC_Mapping";
      }
      
   }
}
