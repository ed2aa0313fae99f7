using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCqiConfigurationPart2
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart2 ie, FormatData formatData, TextDecoderContext context)
    {
      string fieldValue1 = string.Empty;
      fieldValue1 = string.Format("{0}", (object) PresentBitTable.Lookup(ie.CqiReportingPeriodicPresent));
      formatData.AddField("CqiReportingPeriodicPresent", fieldValue1);
      string fieldValue2 = string.Empty;
      fieldValue2 = string.Format("{0}", (object) CqiFormatIndicatorTable.Lookup(ie.CqiFormatIndicator));
      formatData.AddField("CqiFormatIndicator", fieldValue2);
      formatData.AddField("NominalPdschRsEpreOffset", (object) ie.NominalPdschRsEpreOffset);
      formatData.AddField("CqiPucchResourceIndex", (object) ie.CqiPucchResourceIndex);
      string fieldValue3 = string.Empty;
      fieldValue3 = string.Format("{0}", (object) ie.RiConfigEnabled);
      formatData.AddField("RiConfigEnabled", fieldValue3);
      formatData.AddField("RiConfigIndex", (object) ie.RiConfigIndex);
      formatData.AddField("K", (object) ie.K);
      string fieldValue4 = string.Empty;
      fieldValue4 = string.Format("{0}", (object) AllowedBitTable.Lookup(ie.SimultaneousAckNackAndCqi));
      formatData.AddField("SimultaneousAckNackAndCqi", fieldValue4);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart2 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart2 ie)
    {
      return "CqiConfiguration - Part 2/6";
    }
  }
}
