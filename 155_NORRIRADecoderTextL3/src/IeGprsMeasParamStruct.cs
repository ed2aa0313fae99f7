using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]	
	public static class IeGprsMeasParamStruct
	{		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGprsMeasParamStruct ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("REPORT_TYPE", ie.REPORT_TYPE);
	formatData.AddField("REPORTING_RATE", ie.REPORTING_RATE);
	formatData.AddField("INVALID_BSIC_REPORTING", ie.INVALID_BSIC_REPORTING);
		if(ie.OptionalMULTIBAND_REPORTING != default(byte?)) {
			formatData.AddField("MULTIBAND_REPORTING", ie.OptionalMULTIBAND_REPORTING); 
		}
		if(ie.OptionalSERVING_BAND_REPORTING != default(byte?)) {
			formatData.AddField("SERVING_BAND_REPORTING", ie.OptionalSERVING_BAND_REPORTING); 
		}
	formatData.AddField("SCALE_ORD", string.Format("({0}) {1}", ie.SCALE_ORD, Tables.RrMeasurementScaleOrdTable.Lookup(ie.SCALE_ORD)));
		if(ie.OptionalGprsMeasPar900 != null) {
			formatData.AddField("REPORTING_OFFSET_900", ie.OptionalGprsMeasPar900.REPORTING_OFFSET_900);
			formatData.AddField("REPORTING_THRESHOLD_900", ie.OptionalGprsMeasPar900.REPORTING_THRESHOLD_900);
		}
		if(ie.OptionalGprsMeasPar1800 != null) {
			formatData.AddField("REPORTING_OFFSET_1800", ie.OptionalGprsMeasPar1800.REPORTING_OFFSET_1800);
			formatData.AddField("REPORTING_THRESHOLD_1800", ie.OptionalGprsMeasPar1800.REPORTING_THRESHOLD_1800);
		}
		if(ie.OptionalGprsMeasPar400 != null) {
			formatData.AddField("REPORTING_OFFSET_400", ie.OptionalGprsMeasPar400.REPORTING_OFFSET_400);
			formatData.AddField("REPORTING_THRESHOLD_400", ie.OptionalGprsMeasPar400.REPORTING_THRESHOLD_400);
		}
		if(ie.OptionalGprsMeasPar1900 != null) {
			formatData.AddField("REPORTING_OFFSET_1900", ie.OptionalGprsMeasPar1900.REPORTING_OFFSET_1900);
			formatData.AddField("REPORTING_THRESHOLD_1900", ie.OptionalGprsMeasPar1900.REPORTING_THRESHOLD_1900);
		}
		if(ie.OptionalGprsMeasPar850 != null) {
			formatData.AddField("REPORTING_OFFSET_850", ie.OptionalGprsMeasPar850.REPORTING_OFFSET_850);
			formatData.AddField("REPORTING_THRESHOLD_850", ie.OptionalGprsMeasPar850.REPORTING_THRESHOLD_850);
		}

		}		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGprsMeasParamStruct ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGprsMeasParamStruct ie)
		{
			return "GprsMeasParamStruct";
		}
	}
}
