namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;

	#region Namespace(s)

	using NORRIRA.Decoder.Text.SharedUtility;

	#endregion

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUEInformationResponse_r9_IEs
	{
		#region Methods

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_r9_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalrach_Report_r9 != null)
			{
				// IE specific
				formatData.BeginIE("Optionalrach_Report_r9", IeNumberOfPreamblesSent_r11.GetValueText(ie.Optionalrach_Report_r9.numberOfPreamblesSent_r9));
				IeNumberOfPreamblesSent_r11.FormatIE(ie.Optionalrach_Report_r9.numberOfPreamblesSent_r9, formatData, context);
				formatData.EndIE();

				string text = ie.Optionalrach_Report_r9.contentionDetected_r9 == 0 ? "contentionDetection - true" : "contentionDetection - false";
				formatData.AddField("contentionDetected_r9", text);
			}


			if (ie.Optionalrlf_Report_r9 != null)
			{
				// IE specific
				formatData.BeginIE("Optionalrlf_Report_r9", IeRLF_Report_r9.GetValueText(ie.Optionalrlf_Report_r9));
				IeRLF_Report_r9.FormatIE(ie.Optionalrlf_Report_r9, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalnonCriticalExtension != null)
			{
				// IE specific
				formatData.BeginIE("OptionalnonCriticalExtension", IeUEInformationResponse_v930_IEs.GetValueText(ie.OptionalnonCriticalExtension));
				IeUEInformationResponse_v930_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
				formatData.EndIE();
			}


		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_r9_IEs ie)
		{
			return "UEInformationResponse-r9-IEs";
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUEInformationResponse_r9_IEs ie) { return (string.Empty); }

		#endregion
	}
}
