using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeChannelFrequencyConvertRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyConvertRequestBody ie, FormatData formatData, TextDecoderContext context)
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

         if ((object)ie.OptionalChannelToFrequency != null)
         {
            formatData.BeginIE(IeChannel.GetName(ie.OptionalChannelToFrequency), IeChannel.GetValueText(ie.OptionalChannelToFrequency));
            IeChannel.FormatIE(ie.OptionalChannelToFrequency, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalFrequencyToChannel != null)
         {
            formatData.BeginIE(IeFrequencyRawBandwidth.GetName(ie.OptionalFrequencyToChannel), IeFrequencyRawBandwidth.GetValueText(ie.OptionalFrequencyToChannel));
            IeFrequencyRawBandwidth.FormatIE(ie.OptionalFrequencyToChannel, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalChannelization != null)
         {
            formatData.BeginIE(IeChannelizationCode.GetName(ie.OptionalChannelization), IeChannelizationCode.GetValueText(ie.OptionalChannelization));
            IeChannelizationCode.FormatIE(ie.OptionalChannelization, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyConvertRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelFrequencyConvertRequestBody ie)
      {
         return "Channel Frequency Convert Request Body";
      }
   }
}
