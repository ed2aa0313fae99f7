using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFTPICH_FrameOffset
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFTPICH_FrameOffset ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// empty method
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFTPICH_FrameOffset ie) 
		{
			string txt_0 = string.Empty;
			txt_0 = string.Format("{0}", ie.FTPICH_FrameOffset);
			return txt_0;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFTPICH_FrameOffset ie)
		{
			return "FTPICH_FrameOffset";
		}
	}
}
