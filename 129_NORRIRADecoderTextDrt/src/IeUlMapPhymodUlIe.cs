namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapPhymodUlIe
    {
        /// <summary>
        /// Format the IeUlMapPhymodUlIe data.
        /// </summary>
        /// <param name="ie">IeUlMapPhymodUlIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapPhymodUlIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("EXTENDED_UIUC", ie.ExtendedUiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.AddField("TimeShiftedPreamble", ie.TimeShiftedPreamble);
			formatData.AddField("PremableShiftIndex", ie.PremableShiftIndex);

			formatData.AddField("PilotPatternApplied", ie.PilotPatternApplied);
			formatData.BeginIE(IePilotPatternType.GetName(ie.PilotPatternIndex), IePilotPatternType.GetValueText(ie.PilotPatternIndex));
			IePilotPatternType.FormatIE(ie.PilotPatternIndex, formatData, context);
			formatData.EndIE();
		}

        /// <summary>
        /// Get the Value text for the IeUlMapPhymodUlIe.
        /// </summary>
        /// <param name="ie">IeUlMapPhymodUlIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapPhymodUlIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeUlMapPhymodUlIe.
        /// </summary>
        /// <param name="ie">IeUlMapPhymodUlIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapPhymodUlIe ie)
        {
            return @"PHYMOD_UL_IE";
        }
    }
}
