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
	public static class IeCCWcdmaBandParameters
	{
		public static void FormatIE(this BraneNiaTypes.IeCCWcdmaBandParameters ie, FormatData formatData, TextDecoderContext context)
		{
			string index = string.Empty;

			// FIXEDARRAY begin - bands
			if (ie.bands != null)
			{
				formatData.BeginArray("Bands", string.Empty);

				foreach (BraneNiaTypes.IeWCDMABands item in ie.bands)
				{
					formatData.BeginArrayItem(index);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeWCDMABands.GetName(item), NORRIRA.Decoder.Text.BraneNia.IeWCDMABands.GetValueText(item));
					NORRIRA.Decoder.Text.BraneNia.IeWCDMABands.FormatIE(item, formatData, context);

					formatData.EndIE();
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
			// FIXEDARRAY end
		}

		public static string GetValueText(this BraneNiaTypes.IeCCWcdmaBandParameters ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCWcdmaBandParameters ie)
		{
			return "WCDMA Band Parameters";
		}
	}
}
