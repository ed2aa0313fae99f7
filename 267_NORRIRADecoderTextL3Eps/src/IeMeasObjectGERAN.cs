namespace NORRIRA.Decoder.Text.L3Eps
{
  using System;
  using System.Linq;
  using System.Text;

  using NORRIRA.Decoder.Framework.Text;
  using System.CodeDom.Compiler;

  // L3Eps.IeMeasObjectGERAN
  /// <summary>IeMeasObjectGERAN text decoder.</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasObjectGERAN
  {
    /// <summary>Formats <see cref="NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectGERAN"/>.</summary>
    /// <param name="ie">IeMeasObjectGERAN message.</param>
    /// <param name="formatData">Text decoderformat data.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectGERAN ie,
      FormatData formatData, TextDecoderContext context)
    {
      // carrierFreqs
      formatData.BeginIE("carrierFreqs", IeCarrierFreqsGERAN.GetValueText(ie.carrierFreqs));
      IeCarrierFreqsGERAN.FormatIE(ie.carrierFreqs, formatData, context);
      formatData.EndIE();

      // offsetFreq
      if (ie.OptionaloffsetFreq != null)
      {
        formatData.BeginIE("offsetFreq", IeQ_OffsetRangeInterRAT.GetValueText(ie.OptionaloffsetFreq));
        IeQ_OffsetRangeInterRAT.FormatIE(ie.OptionaloffsetFreq, formatData, context);
        formatData.EndIE();
      }

      // ncc_Permitted
      if (ie.Optionalncc_Permitted != null)
      {
        // if arbitrary bitstring is defined, output each byte as text
        if (ie.Optionalncc_Permitted._BitStringArray_ncc_Permitted != null)
        {
          // string of all bytes in bitstring data
          StringBuilder builder = new StringBuilder();
          foreach (byte b in ie.Optionalncc_Permitted._BitStringArray_ncc_Permitted) builder.Append(String.Format("{0:X2}", b));
          string buildString = builder.ToString();

          string nccPermittedValue = String.Empty;
          formatData.BeginArray("ncc-Permitted", buildString);

          // loop over the bitstring and output each byte to the formatter
          foreach (byte b in ie.Optionalncc_Permitted._BitStringArray_ncc_Permitted)
          {
            nccPermittedValue = String.Format("{0:X2}", b);
            formatData.BeginArrayItem(nccPermittedValue);
            formatData.EndArrayItem();
          }

          formatData.EndArray();
        }
      }

      // cellForWhichToReportPRIBENIA
      if (ie.OptionalcellForWhichToReportPRIBENIA != null)
      {
        formatData.BeginIE("cellForWhichToReportPRIBENIA", IePhysCellIdGERAN.GetValueText(ie.OptionalcellForWhichToReportPRIBENIA));
        IePhysCellIdGERAN.FormatIE(
          ie.OptionalcellForWhichToReportPRIBENIA, formatData, context);
        formatData.EndIE();
      }

      // OptionalExtension
      if (ie.OptionalExtension != null)
      {
        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(
          ie.OptionalExtension.UnknownExtensionAddition,
          formatData, context);
      }
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectGERAN"/> value text.</summary>
    /// <param name="ie">IeMeasObjectGERAN message.</param>
    /// <returns>Value text.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectGERAN ie)
    {
      return String.Empty;
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectGERAN"/> name.</summary>
    /// <param name="ie">IeMeasObjectGERAN message.</param>
    /// <returns>IeMeasObjectGERAN name.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectGERAN ie)
    {
      return "measObjectGERAN";
    }
  }
}
