namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeConfigReportAmUl
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeConfigReportAmUl ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalCONTAINSDATA != null)
      {
        formatData.AddField("RB Id", ie.OptionalCONTAINSDATA.RBId);
        formatData.AddField("Ressed", ie.OptionalCONTAINSDATA.Reseved);
        formatData.AddField("Last Retrans PDU Poll", ie.OptionalCONTAINSDATA.LastRetransPDUPoll);
        formatData.AddField("Last Trans PDU Poll", ie.OptionalCONTAINSDATA.LastTransPDUPoll);
        formatData.AddField("Max DAT", ie.OptionalCONTAINSDATA.MaxDAT);
        formatData.AddField("Max MRW", ie.OptionalCONTAINSDATA.MaxMRW);
        formatData.AddField("Max RST", ie.OptionalCONTAINSDATA.MaxRST);
        formatData.AddField("Poll PDU", ie.OptionalCONTAINSDATA.PollPDU);
        formatData.AddField("Poll SDU", ie.OptionalCONTAINSDATA.PollSDU);
        formatData.AddField("Poll Window", ie.OptionalCONTAINSDATA.PollWindow);
        formatData.AddField("Timer Discard", ie.OptionalCONTAINSDATA.TimerDiscard);
        formatData.AddField("Timer MRW", ie.OptionalCONTAINSDATA.TimerMRW);
        formatData.AddField("Timer Poll", ie.OptionalCONTAINSDATA.TimerPoll);
        formatData.AddField("Timer Poll Periodic", ie.OptionalCONTAINSDATA.TimerPollPeriodic);
        formatData.AddField("Timer Poll Prohibit", ie.OptionalCONTAINSDATA.TimerPollProhibit);
        formatData.AddField("Timer RST", ie.OptionalCONTAINSDATA.TimerRST);
        formatData.AddField("Tx Discard mode", ie.OptionalCONTAINSDATA.TxDiscardmode);
        formatData.AddField("Tx WinSize", ie.OptionalCONTAINSDATA.TxWinSize);
      }

      if (ie.OptionalnoRlcEntity != null)
      {
        formatData.BeginIE("IeDummy", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnoRlcEntity));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnoRlcEntity, formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this Messages.IeConfigReportAmUl ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeConfigReportAmUl ie)
    {
      return "IeConfigReportAmBMUL";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
