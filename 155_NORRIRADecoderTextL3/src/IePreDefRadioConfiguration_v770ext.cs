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
	public static class IePreDefRadioConfiguration_v770ext
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePreDefRadioConfiguration_v770ext ie, FormatData formatData, TextDecoderContext context) // PreDefRadioConfiguration-v770ext
		{

			#region preDefPhyChConfiguration
			formatData.BeginIE("preDefPhyChConfiguration", IePreDefPhyChConfiguration_v770ext.GetValueText(ie.preDefPhyChConfiguration));
			ie.preDefPhyChConfiguration.FormatIE(formatData, context); // PreDefPhyChConfiguration-v770ext
			formatData.EndIE();
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePreDefRadioConfiguration_v770ext ie) // PreDefRadioConfiguration-v770ext
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePreDefRadioConfiguration_v770ext ie) // PreDefRadioConfiguration-v770ext
		{
			return "PreDefRadioConfiguration_v770ext";
		}
	}
	#endregion
}
