namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRrcFailure
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeRrcFailure ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Cause", String.Format("{0} ({1})", ie.Cause, Tables.RrcCauseTypeTable.Lookup(ie.Cause)));
    }

    public static string GetValueText(this Messages.IeRrcFailure ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeRrcFailure ie)
    {
      return "IeRrcFail";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
