namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeConfigReportCiphering
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeConfigReportCiphering ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalCONTAINSDATA != null)
      {
        formatData.AddField("CS Ciphering Mode", string.Format("{0} ({1})", ie.OptionalCONTAINSDATA.CSCipheringMode, Tables.TVPCSCipheringModeTypeTable.Lookup(ie.OptionalCONTAINSDATA.CSCipheringMode)));
        formatData.AddField("CS Ciphering State", string.Format("{0} ({1})", ie.OptionalCONTAINSDATA.CSCipheringState, Tables.TVPCSCipheringStateTypeTable.Lookup(ie.OptionalCONTAINSDATA.CSCipheringState)));
        formatData.AddField("PS Ciphering Mode", string.Format("{0} ({1})", ie.OptionalCONTAINSDATA.PSCipheringMode, Tables.TVPCSCipheringModeTypeTable.Lookup(ie.OptionalCONTAINSDATA.PSCipheringMode)));
        formatData.AddField("PS Ciphering State", string.Format("{0} ({1})", ie.OptionalCONTAINSDATA.PSCipheringState, Tables.TVPCSCipheringStateTypeTable.Lookup(ie.OptionalCONTAINSDATA.PSCipheringState)));
      }
    }

    public static string GetValueText(this Messages.IeConfigReportCiphering ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeConfigReportCiphering ie)
    {
      return "IeConfigReportCiphering";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
