namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapHarqUlMapIe
    {
        /// <summary>
        /// Format the IeUlMapHarqUlMapIe data.
        /// </summary>
        /// <param name="ie">IeUlMapHarqUlMapIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqUlMapIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("EXTENDED_2_UIUC", ie.Extended2Uiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.BeginIE(IeRcidType.GetName(ie.RcidTypeInfo), IeRcidType.GetValueText(ie.RcidTypeInfo));
			IeRcidType.FormatIE(ie.RcidTypeInfo, formatData, context);
			formatData.EndIE();
			formatData.AddField("NumberOfHarqData", ie.numberOfHarqData);

			string listIndex = string.Empty;
			if(ie.HarqDataList != null)
			{
				formatData.BeginArray("HarqDataList", string.Empty);
				foreach(var item in ie.HarqDataList)
				{
					formatData.BeginArrayItem(listIndex);
					formatData.BeginIE(IeUlMapHarqData.GetName(item), IeUlMapHarqData.GetValueText(item));
					IeUlMapHarqData.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

        /// <summary>
        /// Get the Value text for the IeUlMapHarqUlMapIe.
        /// </summary>
        /// <param name="ie">IeUlMapHarqUlMapIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqUlMapIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeUlMapHarqUlMapIe.
        /// </summary>
        /// <param name="ie">IeUlMapHarqUlMapIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapHarqUlMapIe ie)
        {
            return @"HARQ_UL_MAP_IE";
        }
    }
}
