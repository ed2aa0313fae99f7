namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapCdmaAllocationIe
    {
        /// <summary>
        /// Format the IeUlMapCdmaAllocationIe data.
        /// </summary>
        /// <param name="ie">IeUlMapCdmaAllocationIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaAllocationIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("DURATION", ie.Duration);
			formatData.AddField("UIUC_TX", ie.UiucTx);
			formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
			IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
			formatData.EndIE();
			formatData.AddField("FRAME_NUMBER_INDEX", ie.FrameNumberIndex);
			formatData.AddField("RANGING_CODE", ie.RangingCode);
			formatData.AddField("RANGING_SYMBOL", ie.RangingSymbol);
			formatData.AddField("RANGING_SUBCHANNEL", ie.RangingSubchannel);
			formatData.AddField("BW_REQ_MANDATORY", ie.BwReqMandatory);
		}

        /// <summary>
        /// Get the Value text for the IeUlMapCdmaAllocationIe.
        /// </summary>
        /// <param name="ie">IeUlMapCdmaAllocationIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaAllocationIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeUlMapCdmaAllocationIe.
        /// </summary>
        /// <param name="ie">IeUlMapCdmaAllocationIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCdmaAllocationIe ie)
        {
            return @"CDMA_ALLOCATION_IE";
        }
    }
}
