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
	public static class IeReferenceSignalElement
	{
		// element IeReferenceSignalElement
		public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalElement ie, FormatData formatData, TextDecoderContext context)
		{
			// field Length
			formatData.AddField("Length", ie.Length);

			// element DataMode
			if (ie.DataMode == 0)
			{
				formatData.BeginBitmaskTable(ie.DataMode, "DataMode", BitMaskTables.ReferenceSignalDataModeBitMaskTable.Lookup(0, ie.DataMode));
				formatData.EndBitmaskTable();
			}
			else
			{
				formatData.BeginBitmaskTable(ie.DataMode, "DataMode", string.Empty);

				for (int i= 15; i >= 0; i--)
				{
					formatData.AddComment(BitMaskTables.ReferenceSignalDataModeBitMaskTable.Lookup(i, ie.DataMode));
				}

				formatData.EndBitmaskTable();
			}

			// element OperationalMode
			if (ie.OperationalMode == 0)
			{
				formatData.BeginBitmaskTable(ie.OperationalMode, "OperationalMode", BitMaskTables.ReferenceSignalDataModeBitMaskTable.Lookup(0, ie.OperationalMode));
				formatData.EndBitmaskTable();
			}
			else
			{
				formatData.BeginBitmaskTable(ie.OperationalMode, "OperationalMode", string.Empty);

				for (int i= 7; i >= 0; i--)
				{
					formatData.AddComment(BitMaskTables.ReferenceSignalDataModeBitMaskTable.Lookup(i, ie.OperationalMode));
				}

				formatData.EndBitmaskTable();
			}

		} // FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalElement ie)
		{
			return string.Empty;
		} // ValueText

		public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeReferenceSignalElement ie)
		{
			return "Reference Signal";
		}
	}
}
