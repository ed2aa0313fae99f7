namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE Dl-rate-matching-restriction</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDl_rate_matching_restriction {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDl_rate_matching_restriction ie, FormatData formatData, TextDecoderContext context) {
      if (ie.OptionalrestrictedTrCH_InfoList != null) {
        formatData.BeginIE("restrictedTrCH-InfoList", IeRestrictedTrCH_InfoList.GetValueText(ie.OptionalrestrictedTrCH_InfoList));
        IeRestrictedTrCH_InfoList.FormatIE(ie.OptionalrestrictedTrCH_InfoList, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDl_rate_matching_restriction ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDl_rate_matching_restriction ie) {
      return "Dl_rate_matching_restriction";
    }
  }
}
