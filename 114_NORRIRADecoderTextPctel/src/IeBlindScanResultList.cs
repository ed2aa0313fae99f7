namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;
	using System.Collections.Generic;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeBlindScanResultList
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// BlindScanResultBlock collection
			//-------------
			string subElementValueText = string.Empty;

			if(ie.BlindScanResultBlocks != null)
			{
				formatData.BeginArray("BlindScanResultBlocks", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultList.BlindScanResultBlocksElement element in ie.BlindScanResultBlocks)
				{
					formatData.BeginArrayItem(subElementValueText);

					formatData.BeginIE(element.BlindScanResultBlock.GetName(), element.BlindScanResultBlock.GetValueText());

					element.BlindScanResultBlock.FormatIE(formatData, context);

					formatData.EndIE();

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultList ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeBlindScanResultList ie)
		{
			return "Blind Scan Result List";
		}
	}
}
