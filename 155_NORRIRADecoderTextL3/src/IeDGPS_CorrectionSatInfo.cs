using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGPS_CorrectionSatInfo
	{
		///<summary>
		/// FormatIE method
		/// Default implementation for the FormatIE method
		///
		/// Implementation Notes:
		/// Outputs the content of each of the parameters based on the constraints imposed by ASN1
		/// parameters
		///
		/// </summary>
		/// <param name="formatData">A FormatData instance used to format and outure output.</param>
		/// <param name="context">A context providing protocol and configuration specific information.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).BeginIE("satID", IeSatID.GetValueText(ie.satID));
			IeSatID.FormatIE((ie.satID), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("iode", IeIODE.GetValueText(ie.iode));
			IeIODE.FormatIE((ie.iode), formatData, context);
			(formatData).EndIE();
			string txt_5 = string.Empty;
			txt_5 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.UDRETable.Lookup(ie.udre));
			(formatData).AddField("udre", txt_5);
			(formatData).BeginIE("prc", IePRC.GetValueText(ie.prc));
			IePRC.FormatIE((ie.prc), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("rrc", IeRRC.GetValueText(ie.rrc));
			IeRRC.FormatIE((ie.rrc), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("dummy1", IeDeltaPRC.GetValueText(ie.dummy1));
			IeDeltaPRC.FormatIE((ie.dummy1), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("dummy2", IeDeltaRRC.GetValueText(ie.dummy2));
			IeDeltaRRC.FormatIE((ie.dummy2), formatData, context);
			(formatData).EndIE();
			if ((object)ie.Optionaldummy3 != null)
			{
				(formatData).BeginIE("dummy3", IeDeltaPRC.GetValueText(ie.Optionaldummy3));
				IeDeltaPRC.FormatIE((ie.Optionaldummy3), formatData, context);
				(formatData).EndIE();
			}
			if ((object)ie.Optionaldummy4 != null)
			{
				(formatData).BeginIE("dummy4", IeDeltaRRC.GetValueText(ie.Optionaldummy4));
				IeDeltaRRC.FormatIE((ie.Optionaldummy4), formatData, context);
				(formatData).EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGPS_CorrectionSatInfo ie)
		{
			return "DGPS_CorrectionSatInfo";
		}
	}
}
