namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePrtMessage
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions
    public static void FormatIE(this Messages.IePrtMessage ie, FormatData formatData, TextDecoderContext context)
    {
      var text = new StringBuilder();
      if(ie.Contents != null)
      {
        foreach(var character in ie.Contents)
        {
          text.Append(String.Format($"{{0:X2}}", character));
        }
      }
      var hex = text.ToString();
      if(ie.Contents != null)
      {
        formatData.BeginArray($"Raw PRT data", hex);
        formatData.EndArray();
      }
    }

    public static string GetValueText(this Messages.IePrtMessage ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IePrtMessage ie)
    {
      return "IePRT Message";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
