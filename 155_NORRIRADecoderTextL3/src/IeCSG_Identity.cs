namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;
  using System.Text;

  /// <summary>IE CSG-Identity</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCSG_Identity {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCSG_Identity ie, FormatData formatData, TextDecoderContext context) {
    var sb = new StringBuilder();
    if(ie._BitStringArray_CSG_Identity != null) {
      foreach(var item in ie._BitStringArray_CSG_Identity) {
          sb.Append(string.Format("{0}",  item));
      }
    }
    var BitStringText = sb.ToString();
    var BitStringArray_CSG_Identity_tag = string.Empty;
    if (ie._BitStringArray_CSG_Identity != null) {
        formatData.BeginArray("Binary string (Bin)", BitStringText);
        foreach (var element in ie._BitStringArray_CSG_Identity) {
          BitStringArray_CSG_Identity_tag = string.Format("{0}", element);
          formatData.BeginArrayItem(BitStringArray_CSG_Identity_tag);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCSG_Identity ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCSG_Identity ie) {
      return "CSG_Identity";
    }
  }
}
