namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3Eps;

	#region Namespace(s)

	using NORRIRA.Decoder.Text.SharedUtility;

	#endregion

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDLInformationTransfer_r8_IEs
	{
		#region Methods

		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeDLInformationTransfer_r8_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// Unfortunately this code was auto-generated and we have to inject the
			// choice for now.
			string choiceText;
			switch (ie._choice_2)
			{
				case 0:
					choiceText = "OptionaldedicatedInfoNAS";
					break;
				case 1:
					choiceText = "OptionaldedicatedInfoCDMA2000_1XRTT";
					break;
				case 2:
					choiceText = "OptionaldedicatedInfoCDMA2000_HRPD";
					break;
				default:
					choiceText = "Unrecognized";
					break;
			}
			formatData.AddField("Choice", choiceText);

			if (ie.OptionaldedicatedInfoNAS != null)
			{
				// IE specific
				formatData.BeginIE("OptionaldedicatedInfoNAS", IeDedicatedInfoNAS.GetValueText(ie.OptionaldedicatedInfoNAS));
				IeDedicatedInfoNAS.FormatIE(ie.OptionaldedicatedInfoNAS, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionaldedicatedInfoCDMA2000_1XRTT != null)
			{
				// IE specific
				formatData.BeginIE("OptionaldedicatedInfoCDMA2000_1XRTT", IeDedicatedInfoCDMA2000.GetValueText(ie.OptionaldedicatedInfoCDMA2000_1XRTT));
				IeDedicatedInfoCDMA2000.FormatIE(ie.OptionaldedicatedInfoCDMA2000_1XRTT, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionaldedicatedInfoCDMA2000_HRPD != null)
			{
				// IE specific
				formatData.BeginIE("OptionaldedicatedInfoCDMA2000_HRPD", IeDedicatedInfoCDMA2000.GetValueText(ie.OptionaldedicatedInfoCDMA2000_HRPD));
				IeDedicatedInfoCDMA2000.FormatIE(ie.OptionaldedicatedInfoCDMA2000_HRPD, formatData, context);
				formatData.EndIE();
			}


			if (ie.OptionalnonCriticalExtension != null)
			{
				// IE specific
				formatData.BeginIE("OptionalnonCriticalExtension", IeDLInformationTransfer_v8a0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
				IeDLInformationTransfer_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
				formatData.EndIE();
			}


		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDLInformationTransfer_r8_IEs ie)
		{
			return "DLInformationTransfer-r8-IEs";
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeDLInformationTransfer_r8_IEs ie) { return (string.Empty); }

		#endregion
	}
}
