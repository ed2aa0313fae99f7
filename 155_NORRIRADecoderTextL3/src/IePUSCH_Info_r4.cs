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
	public static class IePUSCH_Info_r4
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_Info_r4 ie, FormatData formatData, TextDecoderContext context) // PUSCH-Info-r4
		{

			#region tfcs-ID
			if (ie.Optionaltfcs_ID != null)
			{
				formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
				ie.Optionaltfcs_ID.FormatIE(formatData, context); // TFCS-IdentityPlain
				formatData.EndIE();
			}
			#endregion

			#region commonTimeslotInfo
			if (ie.OptionalcommonTimeslotInfo != null)
			{
				formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
				ie.OptionalcommonTimeslotInfo.FormatIE(formatData, context); // CommonTimeslotInfo
				formatData.EndIE();
			}
			#endregion

			#region tddOption
			string tmpString = string.Empty;

			if (ie._choice_2 == 0) // PUSCH-Info-r4::tddOption::tdd384
			{
				tmpString = "tdd384";
			}
			else if (ie._choice_2 == 1) // PUSCH-Info-r4::tddOption::tdd128
			{
				tmpString = "tdd128";
			}
			else // error
			{
				tmpString = "ERROR Unknown choice";
			}

			formatData.AddField("tddOption", tmpString);

			#region tdd384
			if (ie.Optionaltdd384 != null)
			{
				#region pusch-TimeslotsCodes
				if (ie.Optionaltdd384.Optionalpusch_TimeslotsCodes != null)
				{
					formatData.BeginIE("pusch-TimeslotsCodes", IeUplinkTimeslotsCodes.GetValueText(ie.Optionaltdd384.Optionalpusch_TimeslotsCodes));
					ie.Optionaltdd384.Optionalpusch_TimeslotsCodes.FormatIE(formatData, context); // UplinkTimeslotsCodes
					formatData.EndIE();
				}
				#endregion
			}
			#endregion

			#region tdd128
			if (ie.Optionaltdd128 != null)
			{
				#region pusch-TimeslotsCodes
				if (ie.Optionaltdd128.Optionalpusch_TimeslotsCodes != null)
				{
					formatData.BeginIE("pusch-TimeslotsCodes", IeUplinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionaltdd128.Optionalpusch_TimeslotsCodes));
					ie.Optionaltdd128.Optionalpusch_TimeslotsCodes.FormatIE(formatData, context); // UplinkTimeslotsCodes-LCR-r4
					formatData.EndIE();
				}
				#endregion
			}
			#endregion
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_Info_r4 ie) // PUSCH-Info-r4
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_Info_r4 ie) // PUSCH-Info-r4
		{
			return "PUSCH_Info_r4";
		}
	}
	#endregion
}
