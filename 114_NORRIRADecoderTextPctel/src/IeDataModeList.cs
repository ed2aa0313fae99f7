namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;
	using System.Collections.Generic;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeDataModeList
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeDataModeList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// DataModeCode collection
			//-------------
			string subElementValueText = string.Empty;

			if(ie.DataModeCodes != null)
			{
				formatData.BeginArray("DataModeCodes", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Pctel.IeDataModeList.DataModeCodesElement element in ie.DataModeCodes)
				{
					formatData.BeginArrayItem(subElementValueText);

					formatData.BeginIE(element.DataModeCode.GetName(), element.DataModeCode.GetValueText());

					element.DataModeCode.FormatIE(formatData, context);

					formatData.EndIE();

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeDataModeList ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeDataModeList ie)
		{
			return "DataMode List";
		}
	}
}
