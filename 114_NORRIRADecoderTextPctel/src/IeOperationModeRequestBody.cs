using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeOperationModeRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeOperationModeRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalMode != null)
         {
            formatData.BeginIE(IeOperatingMode.GetName(ie.OptionalMode), IeOperatingMode.GetValueText(ie.OptionalMode));
            IeOperatingMode.FormatIE(ie.OptionalMode, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalShutoffTime != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalShutoffTime), String.Format("Shutoff Time {0}", ie.OptionalShutoffTime.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalShutoffTime, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeOperationModeRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeOperationModeRequestBody ie)
      {
         return "Operation Mode Request Body";
      }
   }
}
