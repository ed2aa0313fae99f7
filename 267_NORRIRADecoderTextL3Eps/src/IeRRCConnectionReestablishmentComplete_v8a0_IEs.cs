#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRRCConnectionReestablishmentComplete_v8a0_IEs {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v8a0_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      if (ie.OptionallateNonCriticalExtension != null) {
        formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
        formatData.EndIE();
      }

      if (ie.OptionalnonCriticalExtension != null) {
        formatData.BeginIE("nonCriticalExtension", IeRRCConnectionReestablishmentComplete_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
        IeRRCConnectionReestablishmentComplete_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v8a0_IEs ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v8a0_IEs ie) {
      return "RRCConnectionReestablishmentComplete-v8a0-IEs";
    }
  }
}
