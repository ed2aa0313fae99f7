using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using DataModel=NORRIRA.DataModel;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementType
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementType ie, FormatData formatData,TextDecoderContext context)
    {
      string strconvertVal = string.Empty;

      if(ie._choice_2 == 0)
      {
      	strconvertVal = "intraFrequencyMeasurement";
      }
      else if(ie._choice_2 == 1)
      {
      	strconvertVal = "interFrequencyMeasurement";
      }
      else if(ie._choice_2 == 2)
      {
      	strconvertVal = "interRATMeasurement";
      }
      else if(ie._choice_2 == 3)
      {
      	strconvertVal = "ue-positioning-Measurement";
      }
      else if(ie._choice_2 == 4)
      {
      	strconvertVal = "trafficVolumeMeasurement";
      }
      else if(ie._choice_2 == 5)
      {
      	strconvertVal = "qualityMeasurement";
      }
      else if(ie._choice_2 == 6)
      {
      	strconvertVal = "ue-InternalMeasurement";
      }
      else
      {
      	strconvertVal = "ERROR Unknown choice";
      }
      formatData.AddField("MeasurementType", strconvertVal);

      if(ie.OptionalintraFrequencyMeasurement != null)
      {
      	formatData.BeginIE("intraFrequencyMeasurement", IeIntraFrequencyMeasurement.GetValueText(ie.OptionalintraFrequencyMeasurement));
        IeIntraFrequencyMeasurement.FormatIE(ie.OptionalintraFrequencyMeasurement, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalinterFrequencyMeasurement != null)
      {
      	formatData.BeginIE("interFrequencyMeasurement", IeInterFrequencyMeasurement.GetValueText(ie.OptionalinterFrequencyMeasurement));
        IeInterFrequencyMeasurement.FormatIE(ie.OptionalinterFrequencyMeasurement, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalinterRATMeasurement != null)
      {
      	formatData.BeginIE("interRATMeasurement", IeInterRATMeasurement.GetValueText(ie.OptionalinterRATMeasurement));
        IeInterRATMeasurement.FormatIE(ie.OptionalinterRATMeasurement, formatData, context);
		formatData.EndIE();
      }

      if(ie.Optionalue_positioning_Measurement != null)
      {
      	formatData.BeginIE("ue-positioning-Measurement", IeUE_Positioning_Measurement.GetValueText(ie.Optionalue_positioning_Measurement));
        IeUE_Positioning_Measurement.FormatIE(ie.Optionalue_positioning_Measurement, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionaltrafficVolumeMeasurement != null)
      {
      	formatData.BeginIE("trafficVolumeMeasurement", IeTrafficVolumeMeasurement.GetValueText(ie.OptionaltrafficVolumeMeasurement));
        IeTrafficVolumeMeasurement.FormatIE(ie.OptionaltrafficVolumeMeasurement, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalqualityMeasurement != null)
      {
      	formatData.BeginIE("qualityMeasurement", IeQualityMeasurement.GetValueText(ie.OptionalqualityMeasurement));
        IeQualityMeasurement.FormatIE(ie.OptionalqualityMeasurement, formatData, context);
		formatData.EndIE();
      }

      if(ie.Optionalue_InternalMeasurement != null)
      {
      	formatData.BeginIE("ue-InternalMeasurement", IeUE_InternalMeasurement.GetValueText(ie.Optionalue_InternalMeasurement));
        IeUE_InternalMeasurement.FormatIE(ie.Optionalue_InternalMeasurement, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementType ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementType ie)
    {
      return "MeasurementType";
    }
  }
}
