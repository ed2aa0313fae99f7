using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeColorCodeRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalChannels != null)
         {
            formatData.BeginIE(IeChannelList.GetName(ie.OptionalChannels), IeChannelList.GetValueText(ie.OptionalChannels));
            IeChannelList.FormatIE(ie.OptionalChannels, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalDataModes != null)
         {
            formatData.BeginIE(IeDataModeList.GetName(ie.OptionalDataModes), IeDataModeList.GetValueText(ie.OptionalDataModes));
            IeDataModeList.FormatIE(ie.OptionalDataModes, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalRssiThreshold != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRssiThreshold), String.Format("Rssi Threshold {0}", ie.OptionalRssiThreshold.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalRssiThreshold, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalControlChannelMessages != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalControlChannelMessages), String.Format("Control Channel Messages {0}", ie.OptionalControlChannelMessages.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalControlChannelMessages, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalMultipleColorCode != null)
         {
            formatData.BeginIE(IeAsn1DerBoolean.GetName(ie.OptionalMultipleColorCode), String.Format("Multiple Color Code {0}", ie.OptionalMultipleColorCode.Value));
            IeAsn1DerBoolean.FormatIE(ie.OptionalMultipleColorCode, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalCollectionMode != null)
         {
            formatData.BeginIE(IeCollectionMode.GetName(ie.OptionalCollectionMode), IeCollectionMode.GetValueText(ie.OptionalCollectionMode));
            IeCollectionMode.FormatIE(ie.OptionalCollectionMode, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalDwellingTime != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDwellingTime), String.Format("Dwelling Time {0}", ie.OptionalDwellingTime.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalDwellingTime, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeColorCodeRequestBody ie)
      {
         return "Color Code Request Body";
      }
   }
}
