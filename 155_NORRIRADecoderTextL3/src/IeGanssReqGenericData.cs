using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGanssReqGenericData
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE

// Optional INTEGER element
if (ie.OptionalganssId != null)
	formatData.AddField("ganssId", ie.OptionalganssId);
string fieldValueText = string.Empty;
if(ie.ganssRealTimeIntegrity == 0){
	fieldValueText = "False";
}else{
	fieldValueText = "True";
}
	formatData.AddField("ganssRealTimeIntegrity", fieldValueText);

// Optional element
if (ie.OptionalganssDifferentialCorrection != null)
{ // If IE Exists
	formatData.BeginIE("ganssDifferentialCorrection", NORRIRA.Decoder.Text.L3.IeDGANSS_Sig_Id_Req.GetValueText(ie.OptionalganssDifferentialCorrection));
	NORRIRA.Decoder.Text.L3.IeDGANSS_Sig_Id_Req.FormatIE(ie.OptionalganssDifferentialCorrection, formatData, context);
	formatData.EndIE();
}
fieldValueText = string.Empty;
if(ie.ganssAlmanac == 0){
	fieldValueText = "False";
}else{
	fieldValueText = "True";
}
	formatData.AddField("ganssAlmanac", fieldValueText);
fieldValueText = string.Empty;
if(ie.ganssNavigationModel == 0){
	fieldValueText = "False";
}else{
	fieldValueText = "True";
}
	formatData.AddField("ganssNavigationModel", fieldValueText);

// Optional element
if (ie.OptionalganssTimeModelGNSS_GNSS != null)
{
System.Text.StringBuilder bitString = new System.Text.StringBuilder();
if(ie.OptionalganssTimeModelGNSS_GNSS._BitStringArray_ganssTimeModelGNSS_GNSS != null){
	foreach (byte bit in ie.OptionalganssTimeModelGNSS_GNSS._BitStringArray_ganssTimeModelGNSS_GNSS){
		bitString.Append(string.Format("{0}",bit));
	}
}
string bitStringFormat = bitString.ToString();
fieldValueText = string.Empty;
if(ie.OptionalganssTimeModelGNSS_GNSS._BitStringArray_ganssTimeModelGNSS_GNSS != null){
	formatData.BeginArray("ganssTimeModelGNSS-GNSS", bitStringFormat);
	foreach(byte value in ie.OptionalganssTimeModelGNSS_GNSS._BitStringArray_ganssTimeModelGNSS_GNSS){
		fieldValueText = string.Format("{0}", value);
		formatData.BeginArrayItem(fieldValueText);
		formatData.EndArrayItem();
	}
	formatData.EndArray();
}

}
fieldValueText = string.Empty;
if(ie.ganssReferenceMeasurementInfo == 0){
	fieldValueText = "False";
}else{
	fieldValueText = "True";
}
	formatData.AddField("ganssReferenceMeasurementInfo", fieldValueText);

// Optional element
if (ie.OptionalganssDataBits != null)
{ // If IE Exists
	formatData.BeginIE("ganssDataBits", NORRIRA.Decoder.Text.L3.IeGanssDataBits.GetValueText(ie.OptionalganssDataBits));
	NORRIRA.Decoder.Text.L3.IeGanssDataBits.FormatIE(ie.OptionalganssDataBits, formatData, context);
	formatData.EndIE();
}
fieldValueText = string.Empty;
if(ie.ganssUTCModel == 0){
	fieldValueText = "False";
}else{
	fieldValueText = "True";
}
	formatData.AddField("ganssUTCModel", fieldValueText);

// Optional element
if (ie.OptionalganssNavigationModelAdditionalData != null)
{ // If IE Exists
	formatData.BeginIE("ganssNavigationModelAdditionalData", NORRIRA.Decoder.Text.L3.IeGanssNavigationModelAdditionalData.GetValueText(ie.OptionalganssNavigationModelAdditionalData));
	NORRIRA.Decoder.Text.L3.IeGanssNavigationModelAdditionalData.FormatIE(ie.OptionalganssNavigationModelAdditionalData, formatData, context);
	formatData.EndIE();
}

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGanssReqGenericData ie)
		{ // Begin GetName
			return "GanssReqGenericData";
		} // End GetName

		#endregion



	}
}
