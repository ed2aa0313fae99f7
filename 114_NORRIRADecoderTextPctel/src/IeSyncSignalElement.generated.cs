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
	public static class IeSyncSignalElement
	{
		// element IeSyncSignalElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// field SortingMeasurementThreshold_x100
			formatData.AddField("SortingMeasurementThreshold_x100", ie.SortingMeasurementThreshold_x100);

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

			// element OperationalMode
			if (ie.OperationalMode == 0)
			{
				formatData.BeginBitmaskTable(ie.OperationalMode, "OperationalMode", BitMaskTables.SyncSignalDataModeBitMaskTable.Lookup(0, ie.OperationalMode));
				formatData.EndBitmaskTable();
			}
			else
			{
				formatData.BeginBitmaskTable(ie.OperationalMode, "OperationalMode", string.Empty);

				for (int i= 7; i >= 0; i--)
				{
					formatData.AddComment(BitMaskTables.SyncSignalDataModeBitMaskTable.Lookup(i, ie.OperationalMode));
				}

				formatData.EndBitmaskTable();
			}

		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSyncSignalElement ie)
		{
			return "Sync Signal";
		}
	}
}
