namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.SharedUtility;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_RadioAccessCapability_v890ext_IEs
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v890ext_IEs ie, FormatData formatData, TextDecoderContext context) // UE-RadioAccessCapability-v890ext-IEs
		{

			#region supportCellSpecificTxDiversityinDC-Operation
			if (ie.OptionalsupportCellSpecificTxDiversityinDC_Operation != null)
			{
				formatData.BeginIE("supportCellSpecificTxDiversityinDC-Operation: true", IeDummyIE.GetValueText(ie.OptionalsupportCellSpecificTxDiversityinDC_Operation));
				ie.OptionalsupportCellSpecificTxDiversityinDC_Operation.FormatIE(formatData, context); // NULL
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v890ext_IEs ie) // UE-RadioAccessCapability-v890ext-IEs
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v890ext_IEs ie) // UE-RadioAccessCapability-v890ext-IEs
		{
			return "UE_RadioAccessCapability_v890ext_IEs";
		}
	}
	#endregion
}
