using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeRssiRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeRssiRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalChannels != null)
         {
            formatData.BeginIE(IeChannelList.GetName(ie.OptionalChannels), IeChannelList.GetValueText(ie.OptionalChannels));
            IeChannelList.FormatIE(ie.OptionalChannels, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRssiRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRssiRequestBody ie)
      {
         return "Rssi Request Body";
      }
   }
}
