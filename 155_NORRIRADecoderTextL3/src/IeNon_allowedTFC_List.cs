using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Messages.L3;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNon_allowedTFC_List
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
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNon_allowedTFC_List ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string txt_0 = string.Empty;
			if (ie._sequence_1 != null)
			{
				(formatData).BeginArray("Non-allowedTFC-List", string.Empty);
				foreach (NORRIRA.Decoder.Messages.L3.IeTFC_Value item in ie._sequence_1)
				{
					txt_0 = string.Format("{0}", item.TFC_Value);
					(formatData).BeginArrayItem(txt_0);
					(formatData).EndArrayItem();
				}
				(formatData).EndArray();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNon_allowedTFC_List ie) 
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNon_allowedTFC_List ie)
		{
			return "Non_allowedTFC_List";
		}
	}
}
