using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHS_SICH_Power_Control_Info_TDD384
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Power_Control_Info_TDD384 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
	formatData.AddField("ul-target-SIR", ie.ul_target_SIR);
	formatData.BeginIE("hs-sich-ConstantValue", NORRIRA.Decoder.Text.L3.IeConstantValue.GetValueText(ie.hs_sich_ConstantValue));
	NORRIRA.Decoder.Text.L3.IeConstantValue.FormatIE(ie.hs_sich_ConstantValue, formatData, context);
	formatData.EndIE();

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Power_Control_Info_TDD384 ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Power_Control_Info_TDD384 ie)
		{ // Begin GetName
			return "HS_SICH_Power_Control_Info_TDD384";
		} // End GetName

		#endregion



	}
}
