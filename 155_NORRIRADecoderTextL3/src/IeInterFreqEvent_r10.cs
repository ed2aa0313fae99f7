namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE InterFreqEvent-r10</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeInterFreqEvent_r10 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r10 ie, FormatData formatData, TextDecoderContext context) {
      var InterFreqEvent_r10_tag = string.Empty;
      if (ie._choice_2 == 0) {
        InterFreqEvent_r10_tag = "event2a";
      } else if (ie._choice_2 == 1) {
        InterFreqEvent_r10_tag = "event2b";
      } else if (ie._choice_2 == 2) {
        InterFreqEvent_r10_tag = "event2c";
      } else if (ie._choice_2 == 3) {
        InterFreqEvent_r10_tag = "event2d";
      } else if (ie._choice_2 == 4) {
        InterFreqEvent_r10_tag = "event2e";
      } else if (ie._choice_2 == 5) {
        InterFreqEvent_r10_tag = "event2f";
      } else {
        InterFreqEvent_r10_tag = "ERROR Unknown choice";
      }
      formatData.AddField("InterFreqEvent-r10", InterFreqEvent_r10_tag);
      if (ie.Optionalevent2a != null) {
        formatData.BeginIE("event2a", IeEvent2a_r10.GetValueText(ie.Optionalevent2a));
        IeEvent2a_r10.FormatIE(ie.Optionalevent2a, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalevent2b != null) {
        formatData.BeginIE("event2b", IeEvent2b_r10.GetValueText(ie.Optionalevent2b));
        IeEvent2b_r10.FormatIE(ie.Optionalevent2b, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalevent2c != null) {
        formatData.BeginIE("event2c", IeEvent2c_r10.GetValueText(ie.Optionalevent2c));
        IeEvent2c_r10.FormatIE(ie.Optionalevent2c, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalevent2d != null) {
        formatData.BeginIE("event2d", IeEvent2d_r10.GetValueText(ie.Optionalevent2d));
        IeEvent2d_r10.FormatIE(ie.Optionalevent2d, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalevent2e != null) {
        formatData.BeginIE("event2e", IeEvent2e_r10.GetValueText(ie.Optionalevent2e));
        IeEvent2e_r10.FormatIE(ie.Optionalevent2e, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalevent2f != null) {
        formatData.BeginIE("event2f", IeEvent2f_r10.GetValueText(ie.Optionalevent2f));
        IeEvent2f_r10.FormatIE(ie.Optionalevent2f, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r10 ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r10 ie) {
      return "InterFreqEvent_r10";
    }
  }
}
