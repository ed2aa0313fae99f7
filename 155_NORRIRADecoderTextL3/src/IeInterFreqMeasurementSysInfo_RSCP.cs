namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeInterFreqMeasurementSysInfo_RSCP
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_RSCP ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalinterFreqCellInfoSI_List != null)
      { formatData.BeginIE("interFreqCellInfoSI-List", IeInterFreqCellInfoSI_List_RSCP.GetValueText(ie.OptionalinterFreqCellInfoSI_List)); IeInterFreqCellInfoSI_List_RSCP.FormatIE(ie.OptionalinterFreqCellInfoSI_List, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_RSCP ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasurementSysInfo_RSCP ie)
    {
      return "InterFreqMeasurementSysInfo_RSCP";
    }
  }
}
