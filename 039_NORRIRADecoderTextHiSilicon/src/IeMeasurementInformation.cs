namespace NORRIRA.Decoder.Text.HiSilicon {
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasurementInformation{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
    {
      string CpTypeStr = string.Empty;
      CpTypeStr = String.Format("0x{0:X}", NORRIRA.Decoder.Text.HiSilicon.Tables.CpTypeTable.Lookup(ie.CpType));
      formatData.AddField("CpType", CpTypeStr);
      formatData.AddField("CrsSinrR0", ie.CrsSinrR0);
      formatData.AddField("CrsSinrR1", ie.CrsSinrR1);
      formatData.AddField("CrsAvgSinr", ie.CrsAvgSinr);
      formatData.AddField("CrsRsrq", ie.CrsRsrq);
      formatData.AddField("CrsRsrpR0", ie.CrsRsrpR0);
      formatData.AddField("CrsRsrpR1", ie.CrsRsrpR1);
      
      string drsRsrpR0Str = string.Empty;
      if (ie.DrsRsrpR0 == 0x7f7f7f7f) {
        drsRsrpR0Str = "NONE";
      } else {
        drsRsrpR0Str = string.Format("0x{0:X}", ie.DrsRsrpR0);
      }
      formatData.AddField("DrsRsrpR0", drsRsrpR0Str);
      
      string drsRsrpR1Str = string.Empty;
      if (ie.DrsRsrpR1 == 0x7f7f7f7f) {
        drsRsrpR1Str = "NONE";
      } else {
        drsRsrpR1Str = String.Format("0x{0:X}", ie.DrsRsrpR1); ;
      }
      formatData.AddField("DrsRsrpR1", drsRsrpR1Str);
      formatData.AddField("CrsRssiR0", ie.CrsRssiR0);
      formatData.AddField("CrsRssiR1", ie.CrsRssiR1);
      
      if (ie.OptionalDRS_SnrP5P7Rx0 != null) {
        string drsSnrp57r0Str = string.Empty;
        if (drsRsrpR1Str == "NONE") {
          drsSnrp57r0Str = "NONE";
        } else {
          drsSnrp57r0Str = String.Format("0x{0:X}", ie.OptionalDRS_SnrP5P7Rx0);
        }
        formatData.AddField("DrsSnrp57r0", drsSnrp57r0Str);
        
        string drsSnrp57r1Str = string.Empty;
        if (drsRsrpR1Str == "NONE") {
          drsSnrp57r1Str = "NONE";
        } else {
          drsSnrp57r1Str = String.Format("0x{0:X}", ie.OptionalDRS_SnrP5P7Rx1);
        }
        formatData.AddField("DrsSnrp57r1", drsSnrp57r1Str);
        
        string drsSnrpr0Str = string.Empty;
        if (drsRsrpR1Str == "NONE") {
          drsSnrpr0Str = "NONE";
        } else {
          drsSnrpr0Str = String.Format("0x{0:X}", ie.OptionalDRS_SnrP8Rx0);
        }
        formatData.AddField("DrsSnr8r0", drsSnrpr0Str);
        
        string drsSnrpr1Str = string.Empty;
        if (drsRsrpR1Str == "NONE") {
          drsSnrpr1Str = "NONE";
        } else {
          drsSnrpr1Str = String.Format("0x{0:X}", ie.OptionalDRS_SnrP8Rx1);
        }
        formatData.AddField("DrsSnrp8r1", drsSnrpr1Str);
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformation ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeMeasurementInformation ie)
    { 
      return "MeasurementInformation";
    }


  }
}
