using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeProductInfoResponseBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeProductInfoResponseBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalBand != null)
         {
            formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
            IeBandCode.FormatIE(ie.OptionalBand, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalProtocol != null)
         {
            formatData.BeginIE(IeProtocolCode.GetName(ie.OptionalProtocol), IeProtocolCode.GetValueText(ie.OptionalProtocol));
            IeProtocolCode.FormatIE(ie.OptionalProtocol, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalCfRegions != null)
         {
            formatData.BeginIE(IeChannelFrequencyRegionSequence.GetName(ie.OptionalCfRegions), IeChannelFrequencyRegionSequence.GetValueText(ie.OptionalCfRegions));
            IeChannelFrequencyRegionSequence.FormatIE(ie.OptionalCfRegions, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeProductInfoResponseBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeProductInfoResponseBody ie)
      {
         return "Product Info Response Body";
      }
   }
}
