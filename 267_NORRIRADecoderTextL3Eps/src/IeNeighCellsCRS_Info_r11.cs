#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeNeighCellsCRS_Info_r11 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsCRS_Info_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      string v = string.Empty;
      if (ie._choice_2 == 0) {
        v = "release";
      }
      else if (ie._choice_2 == 1) {
        v = "setup";
      }
      else {
        v = "NOT_SUPPORTED";
      }

      formatData.AddField("choice", v);
      _ = ie.Optionalrelease;
      if (ie.Optionalsetup != null) {
        formatData.BeginIE("setup", IeCRS_AssistanceInfoList_r11.GetValueText(ie.Optionalsetup));
        IeCRS_AssistanceInfoList_r11.FormatIE(ie.Optionalsetup, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsCRS_Info_r11 ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellsCRS_Info_r11 ie) {
      return "NeighCellsCRS-Info-r11";
    }
  }
}
