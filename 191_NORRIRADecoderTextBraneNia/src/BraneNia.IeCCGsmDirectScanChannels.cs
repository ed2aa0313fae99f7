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
	public static class IeCCGsmDirectScanChannels
	{
		public static void FormatIE(this BraneNiaTypes.IeCCGsmDirectScanChannels ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("IELength", ie.IELength);
			string index = string.Empty;

			// FIXEDARRAY begin - DirectScanChannels
			if (ie.DirectScanChannels != null)
			{
				formatData.BeginArray("DirectScanChannels", string.Empty);

				foreach (BraneNiaTypes.IeARFCN_16Bit item in ie.DirectScanChannels)
				{
					formatData.BeginArrayItem(index);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetName(item), NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetValueText(item));
					NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.FormatIE(item, formatData, context);

					formatData.EndIE();
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
			// FIXEDARRAY end
		}

		public static string GetValueText(this BraneNiaTypes.IeCCGsmDirectScanChannels ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCGsmDirectScanChannels ie)
		{
			return "GSM Direct Scan Channels";
		}
	}
}
