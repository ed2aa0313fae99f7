namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlConfiguration
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeUlConfiguration ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            string fieldValue = string.Empty;
            fieldValue = string.Format(@"{0}", PresentBitTable.Lookup(ie.UlCellEarfcnPresent));
            formatData.AddField(@"UL Cell EARFCN Present", fieldValue);
            if (null != ie.OptionalUlCellEarfcn)
            {
                formatData.AddField(@"Optional UL Cell EARFCN", ie.OptionalUlCellEarfcn);
            } // fi
            formatData.AddField(@"UL Bandwidth", string.Format(@"{0} - {1}", ie.UlBandwidth, UlBandwidthsTable.Lookup(ie.UlBandwidth)));
            fieldValue = string.Format(@"{0}", PresentBitTable.Lookup(ie.AdditionalSpectrumEmissionPresent));
            formatData.AddField(@"Additional Spectrum Emission Present", fieldValue);
            if (null != ie.OptionalAdditionalSpectrumEmission)
            {
                formatData.AddField(@"Optional Additional Spectrum Emission", ie.OptionalAdditionalSpectrumEmission);
            } // fi
            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IeUlConfiguration"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeUlConfiguration"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeUlConfiguration ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IeUlConfiguration"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeUlConfiguration"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeUlConfiguration ie)
        {
            return @"UL Configuration";
        }
    }
}
