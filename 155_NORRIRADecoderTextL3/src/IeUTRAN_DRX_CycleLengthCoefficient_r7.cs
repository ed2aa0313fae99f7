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
	public static class IeUTRAN_DRX_CycleLengthCoefficient_r7
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRAN_DRX_CycleLengthCoefficient_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = UTRAN-DRX-CycleLengthCoefficient-r7 Sequence

			// N1 / drx-CycleLengthCoefficient
			formatData.AddField("drx-CycleLengthCoefficient", (object)ie.drx_CycleLengthCoefficient);

			// N1 / drx-CycleLengthCoefficient2
			if (ie.Optionaldrx_CycleLengthCoefficient2 != null)
			{
				formatData.AddField("drx-CycleLengthCoefficient2", (object)ie.Optionaldrx_CycleLengthCoefficient2);
			}

			// N1 / timeForDRXCycle2
			if (ie.OptionaltimeForDRXCycle2 != null)
			{
				string IeTableLookup_78 = string.Empty;
				IeTableLookup_78 = string.Format("{0}", T_319Table.Lookup(ie.OptionaltimeForDRXCycle2.Value));
				formatData.AddField("timeForDRXCycle2", IeTableLookup_78);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRAN_DRX_CycleLengthCoefficient_r7 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRAN_DRX_CycleLengthCoefficient_r7 ie)
		{
			return "UTRAN_DRX_CycleLengthCoefficient_r7";
		}
	}
}
