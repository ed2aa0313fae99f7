namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE PeriodicalReportingCriteria</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePeriodicalReportingCriteria {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePeriodicalReportingCriteria ie, FormatData formatData, TextDecoderContext context) {
      if (ie.OptionalreportingAmount != null) {
    var reportingAmount_tag = string.Empty;
    reportingAmount_tag = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReportingAmountTable.Lookup((ReportingAmount)ie.OptionalreportingAmount));
        formatData.AddField("reportingAmount", reportingAmount_tag);
      }
    var reportingInterval_tag = string.Empty;
    reportingInterval_tag = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.ReportingIntervalLongTable.Lookup(ie.reportingInterval));
      formatData.AddField("reportingInterval", reportingInterval_tag);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePeriodicalReportingCriteria ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePeriodicalReportingCriteria ie) {
      return "PeriodicalReportingCriteria";
    }
  }
}
