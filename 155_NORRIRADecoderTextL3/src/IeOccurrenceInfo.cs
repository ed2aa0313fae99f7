namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeOccurrenceInfo
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOccurrenceInfo ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Info", string.Format("({0}) {1}", ie.OccurrenceInfo, NORRIRA.Decoder.Text.L3.Tables.OccurrenceInfoTable.Lookup(ie.OccurrenceInfo)));
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOccurrenceInfo ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOccurrenceInfo ie)
    {
      return "Occurrence Info";
    }
  }
}
