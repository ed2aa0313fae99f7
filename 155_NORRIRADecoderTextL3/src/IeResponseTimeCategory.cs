namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeResponseTimeCategory
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeResponseTimeCategory ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("response time category", string.Format("({0}) {1}", ie.RT, NORRIRA.Decoder.Text.L3.Tables.RT_TypeTable.Lookup(ie.RT)));
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeResponseTimeCategory ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeResponseTimeCategory ie)
    {
      return "Response Time Category";
    }
  }
}
