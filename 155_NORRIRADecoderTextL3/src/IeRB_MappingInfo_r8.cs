namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE RB-MappingInfo-r8</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRB_MappingInfo_r8 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r8 ie, FormatData formatData, TextDecoderContext context) {
      var sequence_1_tag = string.Empty;
      if (ie._sequence_1 != null) {
        formatData.BeginArray("RB-MappingInfo-r8", string.Empty);
        foreach (var element in ie._sequence_1) {
          formatData.BeginArrayItem(sequence_1_tag);
          element.FormatIE(formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r8 ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_MappingInfo_r8 ie) {
      return "RB_MappingInfo_r8";
    }
  }
}
