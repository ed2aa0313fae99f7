namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapFastRangingIe
    {
        /// <summary>
        /// Format the IeUlMapFastRangingIe data.
        /// </summary>
        /// <param name="ie">IeUlMapFastRangingIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastRangingIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("EXTENDED_UIUC", ie.ExtendedUiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.AddField("HO_ID_IND", ie.HoIdInd);
			formatData.BeginIE(IeMacAddressType.GetName(ie.MacAddress), IeMacAddressType.GetValueText(ie.MacAddress));
			IeMacAddressType.FormatIE(ie.MacAddress, formatData, context);
			formatData.EndIE();
			formatData.AddField("UIUC_BURST", ie.UiucBurst);
			formatData.AddField("DURATION", ie.Duration);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
		}

        /// <summary>
        /// Get the Value text for the IeUlMapFastRangingIe.
        /// </summary>
        /// <param name="ie">IeUlMapFastRangingIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastRangingIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeUlMapFastRangingIe.
        /// </summary>
        /// <param name="ie">IeUlMapFastRangingIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapFastRangingIe ie)
        {
            return @"FAST_RANGING_IE";
        }
    }
}
