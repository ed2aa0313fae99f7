namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeTvpSentEFtci
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeTvpSentEFtci ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("ETFCI", ie.ETFCI);
    }

    public static string GetValueText(this Messages.IeTvpSentEFtci ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeTvpSentEFtci ie)
    {
      return "TVP_Sent_E_FTCI";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
