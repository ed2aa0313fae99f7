namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeCOUNT_C
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCOUNT_C ie, FormatData formatData, TextDecoderContext context)
    {
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCOUNT_C ie)
    {
      string retVal = string.Empty;
      retVal = String.Format("{0}", ie.COUNT_C);
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCOUNT_C ie)
    {
      return "COUNT_C";
    }
  }
}
