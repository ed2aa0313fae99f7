#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeBandListEUTRA {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeBandListEUTRA ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      string v = string.Empty;
      if (ie._sequence_1 == null) {
        return;
      }

      formatData.BeginArray("bandListEUTRA", string.Empty);
      foreach (var bandListEUTRA in ie._sequence_1) {
        formatData.BeginArrayItem(v);
        IeBandInfoEUTRA.FormatIE(bandListEUTRA, formatData, context);
        formatData.EndArrayItem();
      }

      formatData.EndArray();
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeBandListEUTRA ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeBandListEUTRA ie) {
      return "bandListEUTRA";
    }
  }
}
