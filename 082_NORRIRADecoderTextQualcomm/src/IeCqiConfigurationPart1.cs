using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCqiConfigurationPart1
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart1 ie, FormatData formatData, TextDecoderContext context)
    {
      string fieldValue1 = string.Empty;
      fieldValue1 = string.Format("{0}", (object) ie.CqiEnable);
      formatData.AddField("CqiEnable", fieldValue1);
      string fieldValue2 = string.Empty;
      fieldValue2 = string.Format("{0}", (object) PresentBitTable.Lookup(ie.CqiReportingAperiodicPresent));
      formatData.AddField("CqiReportingAperiodicPresent", fieldValue2);
      string fieldValue3 = string.Empty;
      fieldValue3 = string.Format("{0}", (object) ie.CqiReportingModeAperiodic);
      formatData.AddField("CqiReportingModeAperiodic", fieldValue3);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart1 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart1 ie)
    {
      return "CqiConfiguration - Part 1/6";
    }
  }
}
