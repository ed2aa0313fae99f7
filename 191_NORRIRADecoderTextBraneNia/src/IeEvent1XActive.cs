namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeEvent1XActive
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeEvent1XActive ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("EventType", String.Format("{0} ({1})", ie.EventType, Tables.EventType1XTable.Lookup(ie.EventType)));
      formatData.AddField("MeasurementIdentity", ie.MeasurementIdentity);
    }

    public static string GetValueText(this Messages.IeEvent1XActive ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeEvent1XActive ie)
    {
      return "IeEvent1X";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
