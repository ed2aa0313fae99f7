using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeEnhancedPowerScanRequestBody
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerScanRequestBody ie, FormatData formatData, TextDecoderContext context)
      {

         if ((object)ie.OptionalEpsFlags != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalEpsFlags), String.Format("Eps Flags {0}", ie.OptionalEpsFlags.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalEpsFlags, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalChannelorFrequency != null)
         {
            formatData.BeginIE(IeChannelOrFrequencyElement.GetName(ie.OptionalChannelorFrequency), IeChannelOrFrequencyElement.GetValueText(ie.OptionalChannelorFrequency));
            IeChannelOrFrequencyElement.FormatIE(ie.OptionalChannelorFrequency, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalTimingPeriodMark != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalTimingPeriodMark), String.Format("Timing Period Mark {0}", ie.OptionalTimingPeriodMark.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalTimingPeriodMark, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalTimingPeriodMarkOffset != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalTimingPeriodMarkOffset), String.Format("Timing Period Mark Offset {0}", ie.OptionalTimingPeriodMarkOffset.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalTimingPeriodMarkOffset, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalNumberOfBins != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalNumberOfBins), String.Format("Number Of Bins {0}", ie.OptionalNumberOfBins.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfBins, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalRbw != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalRbw), String.Format("Rbw {0}", ie.OptionalRbw.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalRbw, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalFrequencyStepSize != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalFrequencyStepSize), String.Format("Frequency Step Size {0}", ie.OptionalFrequencyStepSize.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalFrequencyStepSize, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalNumberOfSweeps != null)
         {
            formatData.BeginIE(IeSweepCount.GetName(ie.OptionalNumberOfSweeps), IeSweepCount.GetValueText(ie.OptionalNumberOfSweeps));
            IeSweepCount.FormatIE(ie.OptionalNumberOfSweeps, formatData, context);
            formatData.EndIE();
         }

         if ((object)ie.OptionalMeasurementWindow != null)
         {
            formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalMeasurementWindow), String.Format("Measurement Window {0}", ie.OptionalMeasurementWindow.Value));
            IeAsn1DerInteger.FormatIE(ie.OptionalMeasurementWindow, formatData, context);
            formatData.EndIE();
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerScanRequestBody ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedPowerScanRequestBody ie)
      {
         return "Enhanced Power Scan Request Body";
      }
   }
}
