namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeVerticalAccuracy
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVerticalAccuracy ie, FormatData formatData, TextDecoderContext context)
    {
      string stringVerticalAccuracy = string.Empty;
      if (ie.VerticalAccuracy > 0x7F)
      {
        stringVerticalAccuracy = string.Format("Vertical Accuracy {0}", (ie.VerticalAccuracy & 0x7F));
      }
      else
      {
        stringVerticalAccuracy = "Vertical Accuracy is not specified";
      }
      formatData.AddField("VerticalAccuracy", stringVerticalAccuracy);
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVerticalAccuracy ie)
    {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVerticalAccuracy ie)
    {
      return "Vertical Accuracy";
    }
  }
}
