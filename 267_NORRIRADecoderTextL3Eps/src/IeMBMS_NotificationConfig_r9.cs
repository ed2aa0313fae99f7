#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using System;
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMBMS_NotificationConfig_r9 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_NotificationConfig_r9 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      string v = string.Empty;
      if (ie.notificationRepetitionCoeff_r9 == 0) {
        v = "n4";
      }
      else if (ie.notificationRepetitionCoeff_r9 == 1) {
        v = "n2";
      }
      else {
        v = "NOT_SUPPORTED";
      }

      formatData.AddField("notificationRepetitionCoeff-r9", v);
      formatData.AddField("notificationOffset-r9", ie.notificationOffset_r9);
      formatData.AddField("notificationSF-Index-r9", ie.notificationSF_Index_r9);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_NotificationConfig_r9 ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBMS_NotificationConfig_r9 ie) {
      return "notificationConfig-r9";
    }
  }
}
