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
	public static class IeCCTXPowerLevel
	{
		public static void FormatIE(this BraneNiaTypes.IeCCTXPowerLevel ie, FormatData formatData, TextDecoderContext context)
		{
			// OptionalIE, presence controlled by field present
			if (ie.OptionalSET_IE != null)
			{
				// FUNCTION begin - replacefield level
				formatData.AddField("Level", ie.OptionalSET_IE.level);
				// FUNCTION end
			}

			if (ie.OptionalGET_IE != null)
			{
				// FUNCTION begin - replacefield HWMaxPowerLevel
				formatData.AddField("HWMaxPowerLevel", ie.OptionalGET_IE.HWMaxPowerLevel);
				// FUNCTION end

				// FUNCTION begin - replacefield CurrentLevel
				formatData.AddField("CurrentLevel", ie.OptionalGET_IE.CurrentLevel);
				// FUNCTION end
			}
		}

		public static string GetValueText(this BraneNiaTypes.IeCCTXPowerLevel ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCTXPowerLevel ie)
		{
			return "TX POWER LEVEL";
		}
	}
}
