using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeI_ControlRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeI_ControlRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         {

            formatData.BeginIE(IeAsn1DerUndecodedLengthAndValue.GetName(ie.value), IeAsn1DerUndecodedLengthAndValue.GetValueText(ie.value));
            IeAsn1DerUndecodedLengthAndValue.FormatIE(ie.value, formatData, context);
            formatData.EndIE();

         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeI_ControlRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeI_ControlRequestBody ie)
      {
         return "I Control Request Body";
      }
   }
}
