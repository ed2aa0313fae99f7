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
	public static class IeTwoByteDataBlockElement
	{
		// element IeTwoByteDataBlockElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTwoByteDataBlockElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element Status
			formatData.AddField("Status", ie.Status);

			// element NumberOfDataBlocks
			formatData.AddField("Number of Data Blocks", ie.NumberOfDataBlocks);

			// frame Data_Block
			// 	field NumberOfDataBlocks
			string text = string.Empty;
			if (ie.DataBlocks != null)
			{
				formatData.BeginArray("Data Blocks RSSI (dBm)", text);
				foreach (short i in ie.DataBlocks)
				{
					text = ((int)i / 100).ToString() + "." + Math.Abs((int)i % 100).ToString("d2");
					formatData.BeginArrayItem(text);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTwoByteDataBlockElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTwoByteDataBlockElement ie)
		{
			return "Byte Data Block";
		}
	}
}
