namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Text.SharedUtility;

  /// <summary>IE UE-Positioning-GANSS-NavigationModel</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_Positioning_GANSS_NavigationModel {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_NavigationModel ie, FormatData formatData, TextDecoderContext context) {
      if (ie.Optionalnon_broadcastIndication != null) {
        formatData.BeginIE("non-broadcastIndication: true", IeDummyIE.GetValueText(ie.Optionalnon_broadcastIndication));
        IeDummyIE.FormatIE(ie.Optionalnon_broadcastIndication, formatData, context);
        formatData.EndIE();
      }
      formatData.BeginIE("ganssSatInfoNavList", IeGanss_Sat_Info_NavList.GetValueText(ie.ganssSatInfoNavList));
      IeGanss_Sat_Info_NavList.FormatIE(ie.ganssSatInfoNavList, formatData, context);
      formatData.EndIE();
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_NavigationModel ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_NavigationModel ie) {
      return "UE_Positioning_GANSS_NavigationModel";
    }
  }
}
