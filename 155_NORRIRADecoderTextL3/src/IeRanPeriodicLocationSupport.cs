namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRanPeriodicLocationSupport
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRanPeriodicLocationSupport ie, FormatData formatData, TextDecoderContext context)
    {
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRanPeriodicLocationSupport ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRanPeriodicLocationSupport ie)
    {
      return "RAN Periodic Location Support";
    }
  }
}
