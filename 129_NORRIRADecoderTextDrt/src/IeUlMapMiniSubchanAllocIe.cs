namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapMiniSubchanAllocIe
    {
        /// <summary>
        /// Format the IeUlMapMiniSubchanAllocIe data.
        /// </summary>
        /// <param name="ie">IeUlMapMiniSubchanAllocIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("UIUC", ie.Uiuc);
			formatData.AddField("EXTENDED_UIUC", ie.ExtendedUiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.AddField("NUM_MINI_SUBCHAN", ie.NumMiniSubchan);
			formatData.AddField("DURATION", ie.Duration);
			formatData.AddField("NumberOfMiniSubchanAllocData", ie.numberOfMiniSubchanAllocData);

			string listIndex = string.Empty;
			if(ie.MiniSubchanAllocDataList != null)
			{
				formatData.BeginArray("MiniSubchanAllocData", string.Empty);
				foreach(var item in ie.MiniSubchanAllocDataList)
				{
					formatData.BeginArrayItem(listIndex);
					formatData.BeginIE(IeUlMapMiniSubchanAllocData.GetName(item), IeUlMapMiniSubchanAllocData.GetValueText(item));
					IeUlMapMiniSubchanAllocData.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

        /// <summary>
        /// Get the Value text for the IeUlMapMiniSubchanAllocIe.
        /// </summary>
        /// <param name="ie">IeUlMapMiniSubchanAllocIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeUlMapMiniSubchanAllocIe.
        /// </summary>
        /// <param name="ie">IeUlMapMiniSubchanAllocIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapMiniSubchanAllocIe ie)
        {
            return @"MINI_SUBCHAN_ALLOC_IE";
        }
    }
}
