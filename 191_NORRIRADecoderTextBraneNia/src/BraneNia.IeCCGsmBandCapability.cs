using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using L3Types = NORRIRA.Decoder.Messages.L3;
using L3EpsTypes = NORRIRA.Decoder.Messages.L3Eps;
using SharedUtilityTypes = NORRIRA.Decoder.Messages.SharedUtility;
using BraneNiaTypes = NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCGsmBandCapability
	{
		public static void FormatIE(this BraneNiaTypes.IeCCGsmBandCapability ie, FormatData formatData, TextDecoderContext context)
		{
			// LOOKUP begin - field BandCapability
			formatData.BeginBitmaskTable(ie.BandCapability, "Band Capability", ie.BandCapability == 0 ? BitMaskTables.CCBandCapabilityTypeBitMaskTable.Lookup(0, ie.BandCapability) : string.Empty);

			if (ie.BandCapability != 0)
			{
				for (int i = 7; i >= 0; i--)
				{
					formatData.AddComment(BitMaskTables.CCBandCapabilityTypeBitMaskTable.Lookup(i, ie.BandCapability));
				}
			}

			formatData.EndBitmaskTable();
			// LOOKUP end
		}

		public static string GetValueText(this BraneNiaTypes.IeCCGsmBandCapability ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCGsmBandCapability ie)
		{
			return "GSM Band Capability";
		}
	}
}
