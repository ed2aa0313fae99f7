namespace NORRIRA.Decoder.Text.L3Eps
{
  using System;
  using System.Text;

  using NORRIRA.Decoder.Framework.Text;
  using System.CodeDom.Compiler;

  // L3Eps.IeNeighCellCDMA2000_v920
  /// <summary>IeNeighCellCDMA2000_v920 text decoder.</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeNeighCellCDMA2000_v920
  {
    /// <summary>Formats <see cref="NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_v920"/>.</summary>
    /// <param name="ie">IeNeighCellCDMA2000_v920 message.</param>
    /// <param name="formatData">Text decoderformat data.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_v920 ie,
      FormatData formatData, TextDecoderContext context)
    {
      // neighCellsPerFreqList_v920
      formatData.BeginIE("neighCellsPerFreqList-v920", IeNeighCellsPerBandclassListCDMA2000_v920.GetValueText(ie.neighCellsPerFreqList_v920));
      IeNeighCellsPerBandclassListCDMA2000_v920.FormatIE(
        ie.neighCellsPerFreqList_v920, formatData, context);
      formatData.EndIE();
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_v920"/> value text.</summary>
    /// <param name="ie">IeNeighCellCDMA2000_v920 message.</param>
    /// <returns>Value text.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_v920 ie)
    {
      return String.Empty;
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_v920"/> name.</summary>
    /// <param name="ie">IeNeighCellCDMA2000_v920 message.</param>
    /// <returns>IeNeighCellCDMA2000_v920 name.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellCDMA2000_v920 ie)
    {
      return "neighCellCDMA2000-v920";
    }
  }
}
