namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMimoDlEnhancedIe
    {
        /// <summary>
        /// Format the IeDlMapMimoDlEnhancedIe data.
        /// </summary>
        /// <param name="ie">IeDlMapMimoDlEnhancedIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlEnhancedIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("EXTENDED_DIUC", ie.ExtendedDiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.AddField("NumRegion", ie.NumRegion);
			formatData.AddField("NumberOfRegionDataEnchanced", ie.numberOfRegionDataEnchanced);

			string listIndex = string.Empty;
			if(ie.DlMapRegionDataEnhancedList != null)
			{
				formatData.BeginArray("DlMapRegionDataEnhancedList", string.Empty);
				foreach(var item in ie.DlMapRegionDataEnhancedList)
				{
					formatData.BeginArrayItem(listIndex);
					formatData.BeginIE(IeDlMapRegionDataEnhanced.GetName(item), IeDlMapRegionDataEnhanced.GetValueText(item));
					IeDlMapRegionDataEnhanced.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

        /// <summary>
        /// Get the Value text for the IeDlMapMimoDlEnhancedIe.
        /// </summary>
        /// <param name="ie">IeDlMapMimoDlEnhancedIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlEnhancedIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeDlMapMimoDlEnhancedIe.
        /// </summary>
        /// <param name="ie">IeDlMapMimoDlEnhancedIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMimoDlEnhancedIe ie)
        {
            return @"MIMO_DL_ENHANCED_IE";
        }
    }
}
