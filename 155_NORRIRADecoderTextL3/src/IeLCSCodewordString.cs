namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeLCSCodewordString
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCSCodewordString ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE(IeHexString_8bit.GetName(ie.CodewordString), IeHexString_8bit.GetValueText(ie.CodewordString));
      IeHexString_8bit.FormatIE(ie.CodewordString, formatData, context);
      formatData.EndIE();
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCSCodewordString ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCSCodewordString ie)
    {
      return "LCS Codeword String";
    }
  }
}
