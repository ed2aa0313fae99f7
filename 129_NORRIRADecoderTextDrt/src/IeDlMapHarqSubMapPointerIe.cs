namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapHarqSubMapPointerIe
    {
        /// <summary>
        /// Format the IeDlMapHarqSubMapPointerIe data.
        /// </summary>
        /// <param name="ie">IeDlMapHarqSubMapPointerIe to format.</param>
        /// <param name="formatData">Formatting data.</param>
        /// <param name="context">Decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqSubMapPointerIe ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("DIUC", ie.Diuc);
			formatData.AddField("EXTENDED_DIUC", ie.ExtendedDiuc);
			formatData.AddField("LENGTH", ie.Length);
			formatData.AddField("NumberOfDlMapHarqSubMapPointerData", ie.numberOfDlMapHarqSubMapPointerData);

			string listIndex = string.Empty;
			if(ie.HarqSubMapPtrDataList != null)
			{
				formatData.BeginArray("DlMapHarqSubMapPointerData", string.Empty);
				foreach(var item in ie.HarqSubMapPtrDataList)
				{
					formatData.BeginArrayItem(listIndex);
					formatData.BeginIE(IeDlMapHarqSubMapPointerData.GetName(item), IeDlMapHarqSubMapPointerData.GetValueText(item));
					IeDlMapHarqSubMapPointerData.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

        /// <summary>
        /// Get the Value text for the IeDlMapHarqSubMapPointerIe.
        /// </summary>
        /// <param name="ie">IeDlMapHarqSubMapPointerIe to format.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqSubMapPointerIe ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the Name text for the IeDlMapHarqSubMapPointerIe.
        /// </summary>
        /// <param name="ie">IeDlMapHarqSubMapPointerIe to format.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqSubMapPointerIe ie)
        {
            return @"HARQ_SUB_MAP_POINTER_IE";
        }
    }
}
