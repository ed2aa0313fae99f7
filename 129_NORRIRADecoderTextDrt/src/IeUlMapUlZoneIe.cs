namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapUlZoneIe
    {
        /// <summary>
        /// Format the IeUlMapUlZoneIe data.
        /// </summary>
        /// <param name="ie">IeUlMapUlZoneIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlZoneIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("EXTENDED_UIUC", ie.ExtendedUiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.AddField("OFDMA_SYMBOL_OFFSET", ie.OfdmaSymbolOffset);
			formatData.BeginIE(IePermutationType3Bits.GetName(ie.Permutation), IePermutationType3Bits.GetValueText(ie.Permutation));
			IePermutationType3Bits.FormatIE(ie.Permutation, formatData, context);
			formatData.EndIE();
			formatData.AddField("UL_PERMBASE", ie.UlPermBase);
			formatData.BeginIE(IeAmcType.GetName(ie.AmcTypeInfo), IeAmcType.GetValueText(ie.AmcTypeInfo));
			IeAmcType.FormatIE(ie.AmcTypeInfo, formatData, context);
			formatData.EndIE();
			formatData.AddField("USE_ALL_SC", ie.UseAllSc);
		}

        /// <summary>
        /// Get the Value text for the IeUlMapUlZoneIe.
        /// </summary>
        /// <param name="ie">IeUlMapUlZoneIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlZoneIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeUlMapUlZoneIe.
        /// </summary>
        /// <param name="ie">IeUlMapUlZoneIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapUlZoneIe ie)
        {
            return @"UL_ZONE_IE";
        }
    }
}
