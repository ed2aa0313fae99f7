namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeVelocityRequest
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVelocityRequest ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Length", ie.Length);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVelocityRequest ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVelocityRequest ie)
    {
      return "VelocityRequest";
    }
  }
}
