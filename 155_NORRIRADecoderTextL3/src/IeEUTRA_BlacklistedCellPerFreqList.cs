namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE EUTRA-BlacklistedCellPerFreqList</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeEUTRA_BlacklistedCellPerFreqList {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_BlacklistedCellPerFreqList ie, FormatData formatData, TextDecoderContext context) {
      var sequence_1_tag = string.Empty;
      if (ie._sequence_1 != null) {
        formatData.BeginArray("EUTRA-BlacklistedCellPerFreqList", string.Empty);
        foreach (var element in ie._sequence_1) {
          formatData.BeginArrayItem(sequence_1_tag);
          element.FormatIE(formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_BlacklistedCellPerFreqList ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_BlacklistedCellPerFreqList ie) {
      return "EUTRA_BlacklistedCellPerFreqList";
    }
  }
}
