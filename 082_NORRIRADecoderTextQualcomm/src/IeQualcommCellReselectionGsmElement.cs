using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using InformationElements = Messages.Qualcomm;
	/// <summary>
	/// Decoder for IE (Information Element) IeQualcommCellReselectionGsmElement.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommCellReselectionGsmElement
	{
		/// <summary>
		/// Format all fields and subelements of the decoded IE and save to the FormatData 
		/// object.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <param name="formatData">The FormatData object to save output to.</param>
		/// <param name="context">The decoding context.</param>
		public static void FormatIE(this InformationElements.IeQualcommCellReselectionGsmElement ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(gnga8s.qfuvok("Ģı", 59362), ie.ARFCN);
			formatData.AddField(gnga8s.qfuvok("ȷȦȼȶɕɘɕȷȔȆȐɕȦȁȔȁȜȚțɕȶȚșȚȇɕȶȚȑȐ", 629), ie.BCC);
			formatData.AddField(gnga8s.qfuvok("OU", 21443), ie.NCC);
			formatData.AddField(gnga8s.qfuvok("Ŗř", 7714), ie.RSSI);
			formatData.AddField(gnga8s.qfuvok("蒼榩", 12243), ie.RANK);
		}

		/// <summary>
		/// Format the simple value of the IE as text.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the value of the IE.</returns>
		public static string GetValueText(this InformationElements.IeQualcommCellReselectionGsmElement ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get the name of this IE type.
		/// </summary>
		/// <param name="ie">The decoded IE.</param>
		/// <returns>A string representing the name of the IE.</returns>
		public static string GetName(this InformationElements.IeQualcommCellReselectionGsmElement ie)
		{
			return gnga8s.qfuvok("跬跥釳确簬簽車簬簬絳絫簬", 17904);
		}

	}
}
