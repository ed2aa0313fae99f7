namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlSchedulingQuantities
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IeUlSchedulingQuantities ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Happy Bit", String.Format("{0} ({1})", ie.HappyBit, Tables.TvpHappyBitTypeTable.Lookup(ie.HappyBit)));
      formatData.AddField("TEBS", ie.TEBS);
      formatData.AddField("E-TFCEORM", ie.E_TfciForOneRlcPduMore);
      var sgToTransmitOnePduMore = String.Empty;
      if (ie.SgToTransmitOnePduMore == 38)
      {
        sgToTransmitOnePduMore = "No Data";
      }
      else
      {
        sgToTransmitOnePduMore = String.Format($"{{0}}", ie.SgToTransmitOnePduMore);
      }
      formatData.AddField("SGTTOPM", sgToTransmitOnePduMore);
      formatData.AddField("EPTTAHR", String.Format("{0} ({1})", ie.EnoughPowerToTransmitAtHigherRate, Tables.TvpEnoughPowerToTransmitAtHigherRateTypeTable.Lookup(ie.EnoughPowerToTransmitAtHigherRate)));
    }

    public static string GetValueText(this Messages.IeUlSchedulingQuantities ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IeUlSchedulingQuantities ie)
    {
      return "TVP_UL_Scheduling";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
