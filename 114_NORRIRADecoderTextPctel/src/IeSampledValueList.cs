namespace NORRIRA.Decoder.Text.Pctel
{
	using System.Text;
	using System.Collections.Generic;

	using NORRIRA.Decoder.Text.Internal;

	[System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
	public static class IeSampledValueList
	{
		public static void FormatIE (this NORRIRA.Decoder.Messages.Pctel.IeSampledValueList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			//===================================
			// SampledValue collection
			//-------------
			string subElementValueText = string.Empty;

			if(ie.SampledValues != null)
			{
				formatData.BeginArray("SampledValues", string.Empty);

				foreach(NORRIRA.Decoder.Messages.Pctel.IeSampledValueList.SampledValuesElement element in ie.SampledValues)
				{
					formatData.BeginArrayItem(subElementValueText);

					formatData.BeginIE(element.SampledValue.GetName(), element.SampledValue.GetValueText());

					element.SampledValue.FormatIE(formatData, context);

					formatData.EndIE();

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Pctel.IeSampledValueList ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Pctel.IeSampledValueList ie)
		{
			return "Sampled Value List";
		}
	}
}
