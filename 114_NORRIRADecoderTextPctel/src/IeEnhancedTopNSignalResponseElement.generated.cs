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
	public static class IeEnhancedTopNSignalResponseElement
	{
		// element IeEnhancedTopNSignalResponseElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalResponseElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field NumberOfSignals
			formatData.AddField("Top N", ie.NumberOfSignals);

			// field NumberOfTXAntenna
			formatData.AddField("Number Of TX Antenna Ports", string.Format("({0}) {1}", ie.NumberOfTXAntenna, NORRIRA.Decoder.Text.Pctel.Tables.ANTENNA_PORTSTable.Lookup(ie.NumberOfTXAntenna)));

			// field CyclicPrefix
			formatData.AddField("Cyclic Prefix", string.Format("({0}) {1}", ie.CyclicPrefix, NORRIRA.Decoder.Text.Pctel.Tables.CYCLIC_PREFIXTable.Lookup(ie.CyclicPrefix)));

			// field NumberOfRXAntenna
			formatData.AddField("Number Of RX Antenna Ports", string.Format("({0}) {1}", ie.NumberOfRXAntenna, NORRIRA.Decoder.Text.Pctel.Tables.ANTENNA_PORTSTable.Lookup(ie.NumberOfRXAntenna)));

			// field CarrierRssiData
			string text = string.Empty;
			if (ie.CarrierRssiData != null)
			{
				formatData.BeginArray("Carrier RSSI (dBm)", text);
				foreach (short i in ie.CarrierRssiData)
				{
					text = ((int)i / 100).ToString() + "." + Math.Abs((int)i % 100).ToString("d2");
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalResponseElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalResponseElement ie)
		{
			return "Enhanced Top N Signal Response";
		}
	}
}
