using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAzimuthAndElevation_va40ext
	{
		#region FormatIE
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation_va40ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{ // Begin FormatIE
	formatData.AddField("azimuthLSB", ie.azimuthLSB);
	formatData.AddField("elevationLSB", ie.elevationLSB);

		} // End FormatIE

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation_va40ext ie)
		{ // Being GetValue Text

			string valueText = string.Empty;
			return valueText;
		} // End GetValueText

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAzimuthAndElevation_va40ext ie)
		{ // Begin GetName
			return "AzimuthAndElevation_va40ext";
		} // End GetName

		#endregion



	}
}
