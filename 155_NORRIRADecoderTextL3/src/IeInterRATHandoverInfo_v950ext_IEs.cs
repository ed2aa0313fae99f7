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
	public static class IeInterRATHandoverInfo_v950ext_IEs
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v950ext_IEs ie, FormatData formatData, TextDecoderContext context) // InterRATHandoverInfo-v950ext-IEs
		{

			#region pdcp-Capability
			if (ie.Optionalpdcp_Capability != null)
			{
				formatData.BeginIE("pdcp-Capability", IePDCP_Capability_r4_ext.GetValueText(ie.Optionalpdcp_Capability));
				ie.Optionalpdcp_Capability.FormatIE(formatData, context); // PDCP-Capability-r4-ext
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v950ext_IEs ie) // InterRATHandoverInfo-v950ext-IEs
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v950ext_IEs ie) // InterRATHandoverInfo-v950ext-IEs
		{
			return "InterRATHandoverInfo_v950ext_IEs";
		}
	}
	#endregion
}
