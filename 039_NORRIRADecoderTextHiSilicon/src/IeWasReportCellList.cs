namespace NORRIRA.Decoder.Text.HiSilicon
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Formatting functions for the HiSilicon IeWasReportCellList information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWasReportCellList
	{

		/// <summary>
		/// Formats this IE using the provided FormatData
		/// </summary>
		/// <param name="formatData">Where to put the formatted log</param>
		/// <param name="context">Context, including expected direction, of the decoded message</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeWasReportCellList ie, FormatData formatData, TextDecoderContext context)
		{
			string dlCell = string.Empty;
			if (ie.DlCellFrequency == 0xFFFF) {
				dlCell = "Invalid";
			}
			else {
				dlCell = string.Format("0x{0:X}", ie.DlCellFrequency);
			}
			formatData.AddField("DL Cell Frequency", dlCell);
			
			string cellPscString = string.Empty;
			if (ie.CellPsc == 0xFFFF) {
				cellPscString = "Invalid";
			}
			else {
				cellPscString = string.Format("0x{0:X}", ie.CellPsc);
			}
			formatData.AddField("Cell Psc", cellPscString);
			
			string CpichRscpInDbm = string.Empty;
			if (ie.CpichRscp > 0xFF) {
				CpichRscpInDbm = "Invalid";
			}
			else {
				CpichRscpInDbm = string.Format("{0:F0}", ie.CpichRscp/8.0);
			}
			formatData.AddField("Cpich Rscp(dbm)", CpichRscpInDbm);
			
			string CpichEcNoInDb = string.Empty;
			if (ie.CpichEcNo > 0xFF) {
				CpichEcNoInDb = "Invalid";
			}
			else {
				CpichEcNoInDb = string.Format("{0:F0}", ie.CpichEcNo/8.0);
			}
			formatData.AddField("Cpich Ec No(db)", CpichEcNoInDb);
			
			string eCellIndex = string.Empty;
			if (ie.CellIndex > 0xFF) {
				eCellIndex = "Invalid";
			}
			else {
				eCellIndex = string.Format("0x{0:X}", ie.CellIndex);
			}
			formatData.AddField("Cell Index", eCellIndex);
			
			string cellRSSIInDbm = string.Empty;
			if (ie.CellRssi > 0xFF) {
				cellRSSIInDbm = "Invalid";
			}
			else {
				cellRSSIInDbm = string.Format("{0:F0}", ie.CellRssi / 8.0);
			}
			formatData.AddField("Cell RSSI(dbm)", cellRSSIInDbm);
			
			string hSDSCHPhyFlag = string.Empty;
			if (ie.HsdpaFlag == 0x00 || ie.HsdpaFlag == 0xFF) {
				hSDSCHPhyFlag = "Not Supported";
			}
			else if (ie.HsdpaFlag == 0x01) {
				hSDSCHPhyFlag = "Supported";
			}
			formatData.AddField("HSDSCH Phy Flag", hSDSCHPhyFlag);
			
			string eDCHPhyFlag = string.Empty;
			if (ie.HsupaFlag == 0x00 || ie.HsupaFlag == 0xFF) {
				eDCHPhyFlag = "Not Supported";
			}
			else if (ie.HsupaFlag == 0x01) {
				eDCHPhyFlag = "Supported";
			}
			formatData.AddField("EDCH Phy Flag", eDCHPhyFlag);
			
			string RaValue = string.Empty;
			if (ie.RValue > 0xFF) {
				RaValue = "Invalid";
			}
			else {
				RaValue = string.Format("0x{0:X}", ie.RValue);
				
			}
			formatData.AddField("R Value", RaValue);
			
			string hValueString = string.Empty;
			if (ie.HValue > 0xFF) {
				hValueString = "Invalid";
			}
			else {
				hValueString = string.Format("0x{0:X}", ie.HValue);
			}
			formatData.AddField("H Value", hValueString);
			
			formatData.AddField("ReselectionTimer", (object)ie.ReselectionTimer);
			formatData.AddField("ReselectionEvaluationTimer", (object)ie.ReselectionEvaluationTimer);
			formatData.AddField("TnTimer", (object)ie.TnTimer);
			string detectFlagString = string.Format("0x{0:X}", ie.DetectFlag);
			formatData.AddField("Detect Flag", detectFlagString);
			
		}

		/// <summary>
		/// Gets a text string, suitable for display, from the IE
		/// </summary>
		/// <returns>Display text string, processed from the values in the IE</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeWasReportCellList ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name, suitable for display, of the IE
		/// </summary>
		/// <returns>The name to display for this IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeWasReportCellList ie)
		{
			return "Was Report Cell List";
		}
	}
}
