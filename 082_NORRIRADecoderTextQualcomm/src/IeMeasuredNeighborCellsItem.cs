using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasuredNeighborCellsItem
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredNeighborCellsItem ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("PhysicalCellId", (object) ie.PhysicalCellId);
      if (ie.OptionalVersion1 != null)
      {
        formatData.AddField("FilteredRsrp", string.Format("{0}dBm", (object) ie.OptionalVersion1.FilteredRsrp_dBm));
        formatData.AddField("FilteredRsrq", string.Format("{0}dB", (object) ie.OptionalVersion1.FilteredRsrq_dB));
      }
      if (ie.OptionalVersion2 == null)
        return;
      formatData.AddField("FilteredRsrp", string.Format("{0}dBm", (object) ie.OptionalVersion2.FilteredRsrp_dBm));
      formatData.AddField("FilteredRsrq", string.Format("{0}dB", (object) ie.OptionalVersion2.FilteredRsrq_dB));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredNeighborCellsItem ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMeasuredNeighborCellsItem ie)
    {
      return "Measured Neighbor Cells Item";
    }
  }
}
