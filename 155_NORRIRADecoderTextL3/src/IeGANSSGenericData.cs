using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeGANSSGenericData
   {
      /// <summary>
      /// Format the GANSSGenericData Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData ie, FormatData formatData, TextDecoderContext context)
      {
         System.Nullable<byte> optional;
         optional = ie.OptionalganssId;
         if (optional.HasValue)
         {
            formatData.AddField( "ganssId", ie.OptionalganssId);
         }
         if (ie.OptionalganssTimeModelsList != null)
         {
            formatData.BeginIE( "ganssTimeModelsList", IeGANSSTimeModelsList.GetValueText(ie.OptionalganssTimeModelsList));
            IeGANSSTimeModelsList.FormatIE(ie.OptionalganssTimeModelsList, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningDGANSSCorrections != null)
         {
            formatData.BeginIE( "uePositioningDGANSSCorrections", IeUE_Positioning_DGANSSCorrections.GetValueText(ie.OptionaluePositioningDGANSSCorrections));
            IeUE_Positioning_DGANSSCorrections.FormatIE(ie.OptionaluePositioningDGANSSCorrections, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningGANSSNavigationModel != null)
         {
            formatData.BeginIE( "uePositioningGANSSNavigationModel", IeUE_Positioning_GANSS_NavigationModel.GetValueText(ie.OptionaluePositioningGANSSNavigationModel));
            IeUE_Positioning_GANSS_NavigationModel.FormatIE(ie.OptionaluePositioningGANSSNavigationModel, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningGANSSRealTimeIntegrity != null)
         {
            formatData.BeginIE( "uePositioningGANSSRealTimeIntegrity", IeUE_Positioning_GANSS_RealTimeIntegrity.GetValueText(ie.OptionaluePositioningGANSSRealTimeIntegrity));
            IeUE_Positioning_GANSS_RealTimeIntegrity.FormatIE(ie.OptionaluePositioningGANSSRealTimeIntegrity, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningGANSSDataBitAssistance != null)
         {
            formatData.BeginIE( "uePositioningGANSSDataBitAssistance", IeUE_Positioning_GANSS_Data_Bit_Assistance.GetValueText(ie.OptionaluePositioningGANSSDataBitAssistance));
            IeUE_Positioning_GANSS_Data_Bit_Assistance.FormatIE(ie.OptionaluePositioningGANSSDataBitAssistance, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningGANSSReferenceMeasurementInfo != null)
         {
            formatData.BeginIE( "uePositioningGANSSReferenceMeasurementInfo", IeUE_Positioning_GANSS_ReferenceMeasurementInfo.GetValueText(ie.OptionaluePositioningGANSSReferenceMeasurementInfo));
            IeUE_Positioning_GANSS_ReferenceMeasurementInfo.FormatIE(ie.OptionaluePositioningGANSSReferenceMeasurementInfo, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningGANSSAlmanac != null)
         {
            formatData.BeginIE( "uePositioningGANSSAlmanac", IeUE_Positioning_GANSS_Almanac.GetValueText(ie.OptionaluePositioningGANSSAlmanac));
            IeUE_Positioning_GANSS_Almanac.FormatIE(ie.OptionaluePositioningGANSSAlmanac, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionaluePositioningGANSSUTCModel != null)
         {
            formatData.BeginIE( "uePositioningGANSSUTCModel", IeUE_Positioning_GANSS_UTCModel.GetValueText(ie.OptionaluePositioningGANSSUTCModel));
            IeUE_Positioning_GANSS_UTCModel.FormatIE(ie.OptionaluePositioningGANSSUTCModel, formatData, context);
            formatData.EndIE();
         }
      }
      
      /// <summary>
      /// Returns the GANSSGenericData Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the GANSSGenericData Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericData ie)
      {
         return "GANSSGenericData";
      }
   }
}
