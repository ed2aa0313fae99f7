#pragma warning disable 0163
using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFrequencyListElement
	{
		// element IeFrequencyListElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyListElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element Band
			string s0 = string.Empty;
			s0 = string.Format("{0}",ie.Band);
			formatData.AddField("Band", s0);

			// element NumberOfFrequencies
			formatData.AddField("Number Of Frequencies", ie.NumberOfFrequencies);

			// frame FrequencyDataElement
			// 	field NumberOfFrequencies
			string text = string.Empty;
			if (ie.FrequencyData != null)
			{
				formatData.BeginArray("FrequencyData", text);
				foreach (Messages.Pctel.IeFrequencyListElement.FrequencyDataElement expl in ie.FrequencyData)
				{
					formatData.BeginArrayItem(text);
					// field Frequency
					formatData.AddField("Frequency (Hz)", expl.Frequency);

					// field MeasurementBwType
					formatData.AddField("Measurement BW Type", string.Format("({0}) {1}", expl.MeasurementBwType, NORRIRA.Decoder.Text.Pctel.Tables.MEASUREMENT_BW_TYPETable.Lookup(expl.MeasurementBwType)));
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyListElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeFrequencyListElement ie)
		{
			return "Frequency List";
		}
	}
}
