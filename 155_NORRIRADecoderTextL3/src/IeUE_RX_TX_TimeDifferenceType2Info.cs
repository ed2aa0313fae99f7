using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RX_TX_TimeDifferenceType2Info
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2Info ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).BeginIE("ue-RX-TX-TimeDifferenceType2", IeUE_RX_TX_TimeDifferenceType2.GetValueText(ie.ue_RX_TX_TimeDifferenceType2));
			IeUE_RX_TX_TimeDifferenceType2.FormatIE((ie.ue_RX_TX_TimeDifferenceType2), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("neighbourQuality", IeNeighbourQuality.GetValueText(ie.neighbourQuality));
			IeNeighbourQuality.FormatIE((ie.neighbourQuality), formatData, context);
			(formatData).EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2Info ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2Info ie)
		{
			return "UE_RX_TX_TimeDifferenceType2Info";
		}
	}
}
