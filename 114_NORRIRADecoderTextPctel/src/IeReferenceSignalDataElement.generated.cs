#pragma warning disable 0163
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Text.Pctel;

namespace NORRIRA.Decoder.Text.Pctel
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeReferenceSignalDataElement
	{
		// element IeReferenceSignalDataElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element Status
			formatData.AddField("Status", ie.Status);

			// element DataMode
			if (ie.DataMode == 0)
			{
				formatData.BeginBitmaskTable(ie.DataMode, "Data Mode", BitMaskTables.ReferenceSignalDataModeBitMaskTable.Lookup(0, ie.DataMode));
				formatData.EndBitmaskTable();
			}
			else
			{
				formatData.BeginBitmaskTable(ie.DataMode, "Data Mode", string.Empty);

				for (int i= 15; i >= 0; i--)
				{
					formatData.AddComment(BitMaskTables.ReferenceSignalDataModeBitMaskTable.Lookup(i, ie.DataMode));
				}

				formatData.EndBitmaskTable();
			}

			// element NumberOfDataBlocks
			formatData.AddField("Number Of Data Blocks", ie.NumberOfDataBlocks);

			// frame IeReferenceSignalDataBlock
			// 	field NumberOfDataBlocks
			string text = string.Empty;
			if (ie.ReferenceSignalData != null)
			{
				formatData.BeginArray("ReferenceSignalData", text);
				foreach (Messages.Pctel.IeReferenceSignalDataBlock expl in ie.ReferenceSignalData)
				{
					formatData.BeginArrayItem(text);
					// element IE_ReferenceSignalDataBlock_T
					formatData.BeginIE(IeReferenceSignalDataBlock.GetName(expl), IeReferenceSignalDataBlock.GetValueText(expl));
					IeReferenceSignalDataBlock.FormatIE(expl, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalDataElement ie)
		{
			return "Reference Signal Data";
		}
	}
}
