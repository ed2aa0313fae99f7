#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeFreqPriorityListUTRA_TDD {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListUTRA_TDD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      string v = string.Empty;
      if (ie._sequence_1 == null) {
        return;
      }

      formatData.BeginArray("freqPriorityListUTRA-TDD", string.Empty);
      foreach (var freqPriorityListUTRA_TDD in ie._sequence_1) {
        formatData.BeginArrayItem(v);
        IeFreqPriorityUTRA_TDD.FormatIE(freqPriorityListUTRA_TDD, formatData, context);
        formatData.EndArrayItem();
      }

      formatData.EndArray();
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListUTRA_TDD ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListUTRA_TDD ie) {
      return "freqPriorityListUTRA-TDD";
    }
  }
}
