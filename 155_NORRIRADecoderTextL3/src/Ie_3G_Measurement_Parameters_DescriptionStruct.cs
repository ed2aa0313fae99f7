using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class Ie_3G_Measurement_Parameters_DescriptionStruct
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3G_Measurement_Parameters_DescriptionStruct ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Qsearch_I", string.Format("({0}) {1}", ie.Qsearch_I, Tables.qsearch_iTable.Lookup(ie.Qsearch_I)));
	formatData.AddField("Qsearch_C_Initial", ie.Qsearch_C_Initial);
		if(ie.OptionalFdd != null) {
			formatData.AddField("FDD_Qoffset", string.Format("({0}) {1}", ie.OptionalFdd.FDD_Qoffset, Tables.q_offsetTable.Lookup(ie.OptionalFdd.FDD_Qoffset)));
			formatData.AddField("FDD_REP_QUANT", string.Format("({0}) {1}", ie.OptionalFdd.FDD_REP_QUANT, Tables.rep_quantTable.Lookup(ie.OptionalFdd.FDD_REP_QUANT)));
			formatData.AddField("FDD_MULTIRAT_REPORTING", ie.OptionalFdd.FDD_MULTIRAT_REPORTING);
				formatData.BeginIE(IeFDD_Qmin.GetName(ie.OptionalFdd.FDD_QMin), IeFDD_Qmin.GetValueText(ie.OptionalFdd.FDD_QMin));
				IeFDD_Qmin.FormatIE(ie.OptionalFdd.FDD_QMin, formatData, context);
				formatData.EndIE();
		}
		if(ie.OptionalTdd != null) {
			formatData.AddField("TDD_Qoffset", string.Format("({0}) {1}", ie.OptionalTdd.TDD_Qoffset, Tables.q_offsetTable.Lookup(ie.OptionalTdd.TDD_Qoffset)));
			formatData.AddField("TDD_MULTIRAT_REPORTING", ie.OptionalTdd.TDD_MULTIRAT_REPORTING);
		}

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3G_Measurement_Parameters_DescriptionStruct ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3G_Measurement_Parameters_DescriptionStruct ie)
		{
			return "3G Measurement Parameters Description";
		}
	}
}
