using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellAndChannelIdentity
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellAndChannelIdentity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
string fieldValueText = string.Empty;
fieldValueText = string.Format("{0}", Tables.BurstTypeTable.Lookup(ie.burstType));
	formatData.AddField("burstType", fieldValueText);
	formatData.BeginIE("midambleShift", NORRIRA.Decoder.Text.L3.IeMidambleShiftLong.GetValueText(ie.midambleShift));
	NORRIRA.Decoder.Text.L3.IeMidambleShiftLong.FormatIE(ie.midambleShift, formatData, context);
	formatData.EndIE();
	formatData.BeginIE("timeslot", NORRIRA.Decoder.Text.L3.IeTimeslotNumber.GetValueText(ie.timeslot));
	NORRIRA.Decoder.Text.L3.IeTimeslotNumber.FormatIE(ie.timeslot, formatData, context);
	formatData.EndIE();
	formatData.BeginIE("cellParametersID", NORRIRA.Decoder.Text.L3.IeCellParametersID.GetValueText(ie.cellParametersID));
	NORRIRA.Decoder.Text.L3.IeCellParametersID.FormatIE(ie.cellParametersID, formatData, context);
	formatData.EndIE();

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellAndChannelIdentity ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellAndChannelIdentity ie)
		{ // Begin GetName
			return "CellAndChannelIdentity";
		} // End GetName

		#endregion



	}
}
