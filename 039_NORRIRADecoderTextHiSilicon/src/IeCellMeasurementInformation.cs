namespace NORRIRA.Decoder.Text.HiSilicon {
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeCellMeasurementInformation{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
    {
      string reportTypeStr = string.Empty;
      reportTypeStr = String.Format("0x{0:X}", NORRIRA.Decoder.Text.HiSilicon.Tables.ReportTypeTable.Lookup(ie.ReportType));
      formatData.AddField("ReportType", reportTypeStr);
      
      var measModeStr = string.Empty;
      measModeStr = String.Format("0x{0:X}", NORRIRA.Decoder.Text.HiSilicon.Tables.MeasurementModeTable.Lookup(ie.MeasurementMode));
      formatData.AddField("MeasMode", measModeStr);
      if (ie.OptionalIntraFreqMeasurement != null) {
        IeCellMeasurementInformationIntraFrequency.FormatIE(ie.OptionalIntraFreqMeasurement, formatData, context);
      }

      if (ie.OptionalInterFreqMeasurement != null) {
        IeCellMeasurementInformationInterFrequency.FormatIE(ie.OptionalInterFreqMeasurement, formatData, context);
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCellMeasurementInformation ie)
    { 
      return "CellMeasurementInformation";
    }


  }
}
