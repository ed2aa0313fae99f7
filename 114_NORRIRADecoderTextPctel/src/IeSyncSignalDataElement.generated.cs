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
	public static class IeSyncSignalDataElement
	{
		// element IeSyncSignalDataElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalDataElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element Status
			formatData.AddField("Status", string.Format("({0}) {1}", ie.Status, NORRIRA.Decoder.Text.Pctel.Tables.DTI_STATUSTable.Lookup(ie.Status)));

			// element DataMode
			if (ie.DataMode == 0)
			{
				formatData.BeginBitmaskTable(ie.DataMode, "DataMode", BitMaskTables.SyncSignalDataModeBitMaskTable.Lookup(0, ie.DataMode));
				formatData.EndBitmaskTable();
			}
			else
			{
				formatData.BeginBitmaskTable(ie.DataMode, "DataMode", string.Empty);

				for (int i= 15; i >= 0; i--)
				{
					formatData.AddComment(BitMaskTables.SyncSignalDataModeBitMaskTable.Lookup(i, ie.DataMode));
				}

				formatData.EndBitmaskTable();
			}

			// element NumberOfDataBlocks
			formatData.AddField("Number Of Data Blocks", ie.NumberOfDataBlocks);

			// frame IeSyncSignalDataBlock
			// 	field NumberOfDataBlocks
			string text = string.Empty;
			if (ie.SyncSignalData != null)
			{
				formatData.BeginArray("SyncSignalData", text);
				foreach (Messages.Pctel.IeSyncSignalDataBlock expl in ie.SyncSignalData)
				{
					formatData.BeginArrayItem(text);
					// element IE_SyncSignalDataBlock_T
					formatData.BeginIE(IeSyncSignalDataBlock.GetName(expl), IeSyncSignalDataBlock.GetValueText(expl));
					IeSyncSignalDataBlock.FormatIE(expl, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalDataElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalDataElement ie)
		{
			return "Sync Signal Data";
		}
	}
}
