using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeDiagnosticInfoResponseBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeDiagnosticInfoResponseBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalErrorReport != null)
         {
            formatData.BeginIE(IeErrorReportSequence.GetName(ie.OptionalErrorReport), IeErrorReportSequence.GetValueText(ie.OptionalErrorReport));
            IeErrorReportSequence.FormatIE(ie.OptionalErrorReport, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeDiagnosticInfoResponseBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeDiagnosticInfoResponseBody ie)
      {
         return "Diagnostic Info Response Body";
      }
   }
}
