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
   public static class IeUE_DTX_DRX_Offset
   {
      /// <summary>
      /// Format the UE_DTX_DRX_Offset Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_DTX_DRX_Offset ie, FormatData formatData, TextDecoderContext context)
      {
      }
      
      /// <summary>
      /// Returns the UE_DTX_DRX_Offset Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_DTX_DRX_Offset ie)
      {
         string text = String.Empty;
         text = String.Format("{0}", ie.UE_DTX_DRX_Offset);
         return (text);
      }
      
      /// <summary>
      /// Returns the UE_DTX_DRX_Offset Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_DTX_DRX_Offset ie)
      {
         return "UE_DTX_DRX_Offset";
      }
      
   }
}
