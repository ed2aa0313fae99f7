using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntegrityProtectionModeInfo_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeInfo_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = IntegrityProtectionModeInfo-r7 Sequence

			// N1 / integrityProtectionModeCommand
			formatData.BeginIE("integrityProtectionModeCommand", IeIntegrityProtectionModeCommand.GetValueText(ie.integrityProtectionModeCommand));
			IeIntegrityProtectionModeCommand.FormatIE(ie.integrityProtectionModeCommand, formatData, context);
			formatData.EndIE();

			// N1 / integrityProtectionAlgorithm
			if (ie.OptionalintegrityProtectionAlgorithm != null)
			{
				string IeTableLookup_94 = string.Empty;
				IeTableLookup_94 = string.Format("{0}", IntegrityProtectionAlgorithm_r7Table.Lookup(ie.OptionalintegrityProtectionAlgorithm.Value));
				formatData.AddField("integrityProtectionAlgorithm", IeTableLookup_94);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeInfo_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtectionModeInfo_r7 ie)
		{
			return "IntegrityProtectionModeInfo_r7";
		}
	}
}
