namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;

	#region Namespace(s)

	using NORRIRA.Decoder.Text.SharedUtility;

	#endregion

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCounterCheck_r8_IEs
	{
		#region Methods

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_r8_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// IE specific
			formatData.BeginIE("drb_CountMSB_InfoList", IeDRB_CountMSB_InfoList.GetValueText(ie.drb_CountMSB_InfoList));
			IeDRB_CountMSB_InfoList.FormatIE(ie.drb_CountMSB_InfoList, formatData, context);
			formatData.EndIE();


			if (ie.OptionalnonCriticalExtension != null)
			{
				// IE specific
				formatData.BeginIE("OptionalnonCriticalExtension", IeCounterCheck_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
				IeCounterCheck_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
				formatData.EndIE();
			}


		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_r8_IEs ie)
		{
			return "CounterCheck-r8-IEs";
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_r8_IEs ie) { return (string.Empty); }

		#endregion
	}
}
