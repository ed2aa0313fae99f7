namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE UE-Positioning-DGANSSCorrections</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_Positioning_DGANSSCorrections {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_DGANSSCorrections ie, FormatData formatData, TextDecoderContext context) {
      formatData.AddField("dganssreferencetime", ie.dganssreferencetime);
      formatData.BeginIE("dganssInfoList", IeDGANSSInfoList.GetValueText(ie.dganssInfoList));
      IeDGANSSInfoList.FormatIE(ie.dganssInfoList, formatData, context);
      formatData.EndIE();
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_DGANSSCorrections ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_DGANSSCorrections ie) {
      return "UE_Positioning_DGANSSCorrections";
    }
  }
}
