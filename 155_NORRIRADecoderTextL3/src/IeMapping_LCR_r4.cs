namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMapping_LCR_r4
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMapping_LCR_r4 ie, FormatData formatData, TextDecoderContext context) // Mapping-LCR-r4
		{

			#region mappingFunctionParameterList
			formatData.BeginIE("mappingFunctionParameterList", IeMappingFunctionParameterList.GetValueText(ie.mappingFunctionParameterList));
			ie.mappingFunctionParameterList.FormatIE(formatData, context); // MappingFunctionParameterList
			formatData.EndIE();
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMapping_LCR_r4 ie) // Mapping-LCR-r4
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMapping_LCR_r4 ie) // Mapping-LCR-r4
		{
			return "Mapping_LCR_r4";
		}
	}
	#endregion
}
