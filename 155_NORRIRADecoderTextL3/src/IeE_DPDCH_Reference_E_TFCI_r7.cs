using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_DPDCH_Reference_E_TFCI_r7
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI_r7 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).AddField("reference-E-TFCI", ie.reference_E_TFCI);
			(formatData).AddField("reference-E-TFCI-PO-r7", ie.reference_E_TFCI_PO_r7);
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI_r7 ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DPDCH_Reference_E_TFCI_r7 ie)
		{
			return "E_DPDCH_Reference_E_TFCI_r7";
		}
	}
}
