namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRANTechnology
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRANTechnology ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Technology", string.Format("({0}) {1}", ie.Technology, NORRIRA.Decoder.Text.L3.Tables.TechnologyTableTable.Lookup(ie.Technology)));
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRANTechnology ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRANTechnology ie)
    {
      return "RAN Technology";
    }
  }
}
