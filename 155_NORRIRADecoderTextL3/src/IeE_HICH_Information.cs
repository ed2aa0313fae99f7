using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_HICH_Information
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			(formatData).BeginIE("channelisationCode", IeE_HICH_ChannelisationCode.GetValueText(ie.channelisationCode));
			IeE_HICH_ChannelisationCode.FormatIE((ie.channelisationCode), formatData, context);
			(formatData).EndIE();
			(formatData).BeginIE("signatureSequence", IeE_HICH_RGCH_SignatureSequence.GetValueText(ie.signatureSequence));
			IeE_HICH_RGCH_SignatureSequence.FormatIE((ie.signatureSequence), formatData, context);
			(formatData).EndIE();
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_HICH_Information ie)
		{
			return "E_HICH_Information";
		}
	}
}
