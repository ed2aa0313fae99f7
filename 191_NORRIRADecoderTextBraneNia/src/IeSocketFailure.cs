namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSocketFailure
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeSocketFailure ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Cause", String.Format("{0} ({1})", ie.Cause, Tables.TvpHTTPSocketFailureTypeTable.Lookup(ie.Cause)));
    }

    public static string GetValueText(this Messages.IeSocketFailure ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeSocketFailure ie)
    {
      return "TVP_SocketFail";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
