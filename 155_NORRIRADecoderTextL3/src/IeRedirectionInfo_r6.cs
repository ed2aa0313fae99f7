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
	public static class IeRedirectionInfo_r6
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo_r6 ie, FormatData formatData, TextDecoderContext context) // RedirectionInfo-r6
		{

			#region redirectionInfo-r6
			string tmpString = string.Empty;

			if (ie._choice_2 == 0) // RedirectionInfo-r6::frequencyInfo
			{
				tmpString = "frequencyInfo";
			}
			else if (ie._choice_2 == 1) // RedirectionInfo-r6::interRATInfo
			{
				tmpString = "interRATInfo";
			}
			else // error
			{
				tmpString = "ERROR Unknown choice";
			}

			formatData.AddField("RedirectionInfo-r6", tmpString);

			#region frequencyInfo
			if (ie.OptionalfrequencyInfo != null)
			{
				formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				ie.OptionalfrequencyInfo.FormatIE(formatData, context); // FrequencyInfo
				formatData.EndIE();
			}
			#endregion

			#region interRATInfo
			if (ie.OptionalinterRATInfo != null)
			{
				formatData.BeginIE("interRATInfo", IeInterRATInfo_r6.GetValueText(ie.OptionalinterRATInfo));
				ie.OptionalinterRATInfo.FormatIE(formatData, context); // InterRATInfo-r6
				formatData.EndIE();
			}
			#endregion
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo_r6 ie) // RedirectionInfo-r6
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRedirectionInfo_r6 ie) // RedirectionInfo-r6
		{
			return "RedirectionInfo_r6";
		}
	}
	#endregion
}
