namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE LoggedMeasEUTRAFreqNeighbourInfo</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeLoggedMeasEUTRAFreqNeighbourInfo {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqNeighbourInfo ie, FormatData formatData, TextDecoderContext context) {
      formatData.BeginIE("physicalCellIdentity", IeEUTRA_PhysicalCellIdentity.GetValueText(ie.physicalCellIdentity));
      IeEUTRA_PhysicalCellIdentity.FormatIE(ie.physicalCellIdentity, formatData, context);
      formatData.EndIE();
      formatData.AddField("rSRP", ie.rSRP);
      formatData.AddField("rSRQ", ie.rSRQ);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqNeighbourInfo ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasEUTRAFreqNeighbourInfo ie) {
      return "LoggedMeasEUTRAFreqNeighbourInfo";
    }
  }
}
