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
	public static class IeInterRATHandoverInfo_v770ext_IEs
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v770ext_IEs ie, FormatData formatData, TextDecoderContext context) // InterRATHandoverInfo-v770ext-IEs
		{

			#region ue-RadioAccessCapabilityInfo
			if (ie.Optionalue_RadioAccessCapabilityInfo != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabilityInfo", IeUE_RadioAccessCapabilityInfo_v770ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo));
				ie.Optionalue_RadioAccessCapabilityInfo.FormatIE(formatData, context); // UE-RadioAccessCapabilityInfo-v770ext
				formatData.EndIE();
			}
			#endregion

			#region ue-RadioAccessCapabilityComp
			if (ie.Optionalue_RadioAccessCapabilityComp != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabilityComp", IeUE_RadioAccessCapabilityComp_v770ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp));
				ie.Optionalue_RadioAccessCapabilityComp.FormatIE(formatData, context); // UE-RadioAccessCapabilityComp-v770ext
				formatData.EndIE();
			}
			#endregion

			#region ue-RadioAccessCapabilityComp2
			if (ie.Optionalue_RadioAccessCapabilityComp2 != null)
			{
				formatData.BeginIE("ue-RadioAccessCapabilityComp2", IeUE_RadioAccessCapabilityComp2_v770ext.GetValueText(ie.Optionalue_RadioAccessCapabilityComp2));
				ie.Optionalue_RadioAccessCapabilityComp2.FormatIE(formatData, context); // UE-RadioAccessCapabilityComp2-v770ext
				formatData.EndIE();
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v770ext_IEs ie) // InterRATHandoverInfo-v770ext-IEs
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v770ext_IEs ie) // InterRATHandoverInfo-v770ext-IEs
		{
			return "InterRATHandoverInfo_v770ext_IEs";
		}
	}
	#endregion
}
