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
	public static class IeUE_Positioning_OTDOA_AssistanceData_r4ext
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_r4ext ie, FormatData formatData, TextDecoderContext context) // UE-Positioning-OTDOA-AssistanceData-r4-ext
		{

			#region ue-Positioning-IPDL-Parameters-TDD-r4-ext
			if (ie.Optionalue_Positioning_IPDL_Parameters_TDD_r4_ext != null)
			{
				formatData.BeginIE("ue-Positioning-IPDL-Parameters-TDD-r4-ext", IeUE_Positioning_IPDL_Parameters_TDD_r4_ext.GetValueText(ie.Optionalue_Positioning_IPDL_Parameters_TDD_r4_ext));
				ie.Optionalue_Positioning_IPDL_Parameters_TDD_r4_ext.FormatIE(formatData, context); // UE-Positioning-IPDL-Parameters-TDD-r4-ext
				formatData.EndIE();
			}
			#endregion

			#region ue-Positioning-IPDL-Parameters-TDDList-r4-ext
			if (ie.Optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext != null)
			{
				formatData.BeginIE("ue-Positioning-IPDL-Parameters-TDDList-r4-ext", IeUE_Positioning_IPDL_Parameters_TDDList_r4_ext.GetValueText(ie.Optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext));
				ie.Optionalue_Positioning_IPDL_Parameters_TDDList_r4_ext.FormatIE(formatData, context); // UE-Positioning-IPDL-Parameters-TDDList-r4-ext
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_r4ext ie) // UE-Positioning-OTDOA-AssistanceData-r4-ext
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_AssistanceData_r4ext ie) // UE-Positioning-OTDOA-AssistanceData-r4-ext
		{
			return "UE_Positioning_OTDOA_AssistanceData_r4ext";
		}
	}
	#endregion
}
