using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeStatusMessageBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeStatusMessageBody ie, FormatData formatData, TextDecoderContext context)
      {

         {

            formatData.BeginIE(IeResponseStatus.GetName(ie.Status), IeResponseStatus.GetValueText(ie.Status));
            IeResponseStatus.FormatIE(ie.Status, formatData, context);
            formatData.EndIE();

         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeStatusMessageBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeStatusMessageBody ie)
      {
         return "Status Message Body";
      }
   }
}
