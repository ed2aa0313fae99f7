namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;
	using System.Collections.Generic;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeBandList
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeBandList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// BandParams collection
			//-------------
			string subElementValueText = string.Empty;

			if(ie.BandParams != null)
			{
				formatData.BeginArray("BandParams", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Pctel.IeBandList.BandParamsElement element in ie.BandParams)
				{
					formatData.BeginArrayItem(subElementValueText);

					formatData.BeginIE(element.BandParam.GetName(), element.BandParam.GetValueText());

					element.BandParam.FormatIE(formatData, context);

					formatData.EndIE();

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeBandList ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeBandList ie)
		{
			return "Band List";
		}
	}
}
