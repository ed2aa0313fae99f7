using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLoggedMeasNeighbourMeas_TDD128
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourMeas_TDD128 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.cellParametersID));
			IeCellParametersID.FormatIE((ie.cellParametersID), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("primaryCCPCH-RSCP", IePrimaryCCPCH_RSCP.GetValueText(ie.primaryCCPCH_RSCP));
			IePrimaryCCPCH_RSCP.FormatIE((ie.primaryCCPCH_RSCP), formatData, context);
			(formatData).EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourMeas_TDD128 ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourMeas_TDD128 ie)
		{
			return "LoggedMeasNeighbourMeas_TDD128";
		}
	}
}
