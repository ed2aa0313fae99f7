namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;

	#region Namespace(s)

	using NORRIRA.Decoder.Text.SharedUtility;

	#endregion

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementReport_r8_IEs
	{
		#region Methods

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasurementReport_r8_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// IE specific
			formatData.BeginIE("measResults", IeMeasResults.GetValueText(ie.measResults));
			IeMeasResults.FormatIE(ie.measResults, formatData, context);
			formatData.EndIE();


			if (ie.OptionalnonCriticalExtension != null)
			{
				// IE specific
				formatData.BeginIE("OptionalnonCriticalExtension", IeMeasurementReport_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
				IeMeasurementReport_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
				formatData.EndIE();
			}


		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasurementReport_r8_IEs ie)
		{
			return "MeasurementReport-r8-IEs";
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasurementReport_r8_IEs ie) { return (string.Empty); }

		#endregion
	}
}
