#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRSTD_InterFreqInfo_r10 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfo_r10 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      formatData.BeginIE("carrierFreq-r10", IeARFCN_ValueEUTRA.GetValueText(ie.carrierFreq_r10));
      IeARFCN_ValueEUTRA.FormatIE(ie.carrierFreq_r10, formatData, context);
      formatData.EndIE();
      formatData.AddField("measPRS-Offset-r10", ie.measPRS_Offset_r10);
      if (ie.OptionalExtension != null) {
        if (ie.OptionalExtension.OptionalVersionBlock0 != null && ie.OptionalExtension.OptionalVersionBlock0.OptionalcarrierFreq_v1090 != null) {
          formatData.BeginIE("carrierFreq-v1090", IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock0.OptionalcarrierFreq_v1090));
          IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock0.OptionalcarrierFreq_v1090, formatData, context);
          formatData.EndIE();
        }

        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfo_r10 ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRSTD_InterFreqInfo_r10 ie) {
      return "rstd-InterFreqInfo-r10";
    }
  }
}
