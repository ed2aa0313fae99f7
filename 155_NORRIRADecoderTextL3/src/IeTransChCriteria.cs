using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTransChCriteria
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransChCriteria ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE


// Optional element
if (ie.Optionalul_transportChannelID != null)
{ // If IE Exists
	formatData.BeginIE("ul-transportChannelID", NORRIRA.Decoder.Text.L3.IeUL_TrCH_Identity.GetValueText(ie.Optionalul_transportChannelID));
	NORRIRA.Decoder.Text.L3.IeUL_TrCH_Identity.FormatIE(ie.Optionalul_transportChannelID, formatData, context);
	formatData.EndIE();
}

// Optional element
if (ie.OptionaleventSpecificParameters != null)
{
string fieldValueText = string.Empty;
if(ie.OptionaleventSpecificParameters._sequence_1 != null){
	formatData.BeginArray("eventSpecificParameters", "");
	foreach(NORRIRA.Decoder.Messages.L3.IeTrafficVolumeEventParam value in ie.OptionaleventSpecificParameters._sequence_1){
		fieldValueText = "";
		formatData.BeginArrayItem(fieldValueText);
		NORRIRA.Decoder.Text.L3.IeTrafficVolumeEventParam.FormatIE(value, formatData, context);
		formatData.EndArrayItem();
	}
	formatData.EndArray();
}
}

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransChCriteria ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransChCriteria ie)
		{ // Begin GetName
			return "TransChCriteria";
		} // End GetName

		#endregion



	}
}
