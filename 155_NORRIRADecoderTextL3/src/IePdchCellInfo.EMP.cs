using System.Text;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IePdchCellInfo
 {
 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePdchCellInfo ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.BeginIE(ie.mbmsPtmFrequencyParametersStruct.GetName(), ie.mbmsPtmFrequencyParametersStruct.GetValueText());
   ie.mbmsPtmFrequencyParametersStruct.FormatIE(formatData, context);
   formatData.EndIE();
   formatData.BeginIE("Default Downlink Timeslot Allocation", ie.DOWNLINK_TIMESLOT_ALLOCATION.GetValueText());
   ie.DOWNLINK_TIMESLOT_ALLOCATION.FormatIE(formatData, context);
   formatData.EndIE();
   string prefix = string.Empty;
   if(ie.SharedPDCHArray != null)
   {
    formatData.BeginArray("List of MBMS bearer descriptions sharing the same PDCH ", string.Empty);
    foreach(NORRIRA.Decoder.Messages.L3.IePdchCellInfo.SharedPDCHArrayElement element in ie.SharedPDCHArray)
    {
     formatData.BeginArrayItem(prefix);
     formatData.AddField("Length of Serving MBMS Bearer Identity", element.LengthofServingMbmsBearerIdentity);
     formatData.BeginIE("Serving MBMS Bearer Identity", element.servingMbmsBearerIdentity.GetValueText());
     element.servingMbmsBearerIdentity.FormatIE(formatData, context);
     formatData.EndIE();
     formatData.AddField("Length of Neighbour MBMS Bearer Identity", element.LengthofNeighbourMbmsBearerIdentity);
     formatData.BeginIE("Neighbour MBMS Bearer Identity", element.neighbourMbmsBearerIdentity.GetValueText());
     element.neighbourMbmsBearerIdentity.FormatIE(formatData, context);
     formatData.EndIE();
     if(element.OptionalegprsWindowSize != null)
     {
      formatData.BeginIE(element.OptionalegprsWindowSize.GetName(), element.OptionalegprsWindowSize.GetValueText());
      element.OptionalegprsWindowSize.FormatIE(formatData, context);
      formatData.EndIE();
     }
     if(element.OptionalDOWNLINK_TIMESLOT_ALLOCATION != null)
     {
      formatData.BeginIE("Specific Downlink Timeslot Allocation", element.OptionalDOWNLINK_TIMESLOT_ALLOCATION.GetValueText());
      element.OptionalDOWNLINK_TIMESLOT_ALLOCATION.FormatIE(formatData, context);
      formatData.EndIE();
     }
     if(element.OptionalTS_FEEDBACK != null)
     {
      formatData.AddField("TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL", element.OptionalTS_FEEDBACK.TIMESLOT_ALLOCATION_UPLINK_FEEDBACK_CHANNEL);
     }
     if(element.OptionalmbmsRadioBearerStartingTime != null)
     {
      formatData.BeginIE("MBMS Radio Bearer Starting Time", element.OptionalmbmsRadioBearerStartingTime.GetValueText());
      element.OptionalmbmsRadioBearerStartingTime.FormatIE(formatData, context);
      formatData.EndIE();
     }
     formatData.BeginIE(element.mbmsInBandSignalingModeIndicator.GetName(), element.mbmsInBandSignalingModeIndicator.GetValueText());
     element.mbmsInBandSignalingModeIndicator.FormatIE(formatData, context);
     formatData.EndIE();
     formatData.EndArrayItem();
    }
    formatData.EndArray();
   }
  }

 public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePdchCellInfo ie)
  {
   return string.Empty;
  }

 // Return a name that represents this type of IE
 public static string GetName(this NORRIRA.Decoder.Messages.L3.IePdchCellInfo ie)
  {
   return "PdchCellInfo";
  }
 }
}
