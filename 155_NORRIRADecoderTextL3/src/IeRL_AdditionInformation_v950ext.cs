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
	public static class IeRL_AdditionInformation_v950ext
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v950ext ie, FormatData formatData, TextDecoderContext context) // RL-AdditionInformation-v950ext
		{

			#region targetCellPreconfigInfo
			if (ie.OptionaltargetCellPreconfigInfo != null)
			{
				formatData.BeginIE("targetCellPreconfigInfo", IeTargetCellPreconfigInfo_v950ext.GetValueText(ie.OptionaltargetCellPreconfigInfo));
				ie.OptionaltargetCellPreconfigInfo.FormatIE(formatData, context); // TargetCellPreconfigInfo-v950ext
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v950ext ie) // RL-AdditionInformation-v950ext
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v950ext ie) // RL-AdditionInformation-v950ext
		{
			return "RL_AdditionInformation_v950ext";
		}
	}
	#endregion
}
