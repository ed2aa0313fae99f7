using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTopNPilotRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTopNPilotRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalNumberOfPilots != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalNumberOfPilots), String.Format("Number Of Pilots {0}", ie.OptionalNumberOfPilots.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfPilots, formatData, context);
            formatData.EndIE();
         }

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

         if ((object)ie.OptionalPilotMode != null)
         {
            formatData.BeginIE(IePilotMode.GetName(ie.OptionalPilotMode), IePilotMode.GetValueText(ie.OptionalPilotMode));
            IePilotMode.FormatIE(ie.OptionalPilotMode, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalPilotThreshold != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalPilotThreshold), String.Format("Pilot Threshold {0}", ie.OptionalPilotThreshold.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalPilotThreshold, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalPilotWindowMode != null)
         {
            formatData.BeginIE(IePilotWindowMode.GetName(ie.OptionalPilotWindowMode), IePilotWindowMode.GetValueText(ie.OptionalPilotWindowMode));
            IePilotWindowMode.FormatIE(ie.OptionalPilotWindowMode, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalPilotWindowLength != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalPilotWindowLength), String.Format("Pilot Window Length {0}", ie.OptionalPilotWindowLength.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalPilotWindowLength, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalTimeOffset != null)
         {
            formatData.BeginIE(IeTimeOffset.GetName(ie.OptionalTimeOffset), IeTimeOffset.GetValueText(ie.OptionalTimeOffset));
            IeTimeOffset.FormatIE(ie.OptionalTimeOffset, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalDwellingTime != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDwellingTime), String.Format("Dwelling Time {0}", ie.OptionalDwellingTime.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalDwellingTime, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalPilotWindowSearch != null)
         {
            formatData.BeginIE(IePilotWindowSearch.GetName(ie.OptionalPilotWindowSearch), IePilotWindowSearch.GetValueText(ie.OptionalPilotWindowSearch));
            IePilotWindowSearch.FormatIE(ie.OptionalPilotWindowSearch, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalL3MessageTypes != null)
         {
            formatData.BeginIE(IeIntegerList.GetName(ie.OptionalL3MessageTypes), IeIntegerList.GetValueText(ie.OptionalL3MessageTypes));
            IeIntegerList.FormatIE(ie.OptionalL3MessageTypes, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTopNPilotRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTopNPilotRequestBody ie)
      {
         return "TopN Pilot Request Body";
      }
   }
}
