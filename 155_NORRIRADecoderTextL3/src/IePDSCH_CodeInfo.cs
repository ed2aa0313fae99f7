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
   public static class IePDSCH_CodeInfo
   {
      /// <summary>
      /// Format the PDSCH_CodeInfo Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfo ie, FormatData formatData, TextDecoderContext context)
      {
         string text = String.Empty;
         text = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SF_PDSCHTable.Lookup(ie.spreadingFactor));
         formatData.AddField( "spreadingFactor", text);
         formatData.BeginIE( "codeNumber", IeCodeNumberDSCH.GetValueText(ie.codeNumber));
         IeCodeNumberDSCH.FormatIE(ie.codeNumber, formatData, context);
         formatData.EndIE();
         formatData.BeginIE( "multiCodeInfo", IeMultiCodeInfo.GetValueText(ie.multiCodeInfo));
         IeMultiCodeInfo.FormatIE(ie.multiCodeInfo, formatData, context);
         formatData.EndIE();
      }
      
      /// <summary>
      /// Returns the PDSCH_CodeInfo Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfo ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the PDSCH_CodeInfo Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeInfo ie)
      {
         return "PDSCH_CodeInfo";
      }
   }
}
