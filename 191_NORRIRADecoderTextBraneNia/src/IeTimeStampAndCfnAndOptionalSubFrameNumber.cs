namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeTimeStampAndCfnAndOptionalSubFrameNumber
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeTimeStampAndCfnAndOptionalSubFrameNumber ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Time Stamp", ie.TimeStamp);      
      formatData.AddField("CFN", ie.CFN);
      if (ie.OptionalSubFrame != null)
      {
        formatData.AddField("SubFrame Number", ie.OptionalSubFrame.SubFrameNumber);
      }
    }

    public static string GetValueText(this Messages.IeTimeStampAndCfnAndOptionalSubFrameNumber ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeTimeStampAndCfnAndOptionalSubFrameNumber ie)
    {
      return "IeTimeStampCFNSubframeNumber";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
