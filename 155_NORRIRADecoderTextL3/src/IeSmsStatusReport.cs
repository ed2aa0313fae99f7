namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSmsStatusReport
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmsStatusReport ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeTP_MessageReference.GetName(ie.mr), IeTP_MessageReference.GetValueText(ie.mr));
			IeTP_MessageReference.FormatIE(ie.mr, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("Recipient address", IeTP_AddressField.GetValueText(ie.ra));
			IeTP_AddressField.FormatIE(ie.ra, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_ServiceCentreTimeStamp.GetName(ie.scts), IeTP_ServiceCentreTimeStamp.GetValueText(ie.scts));
			IeTP_ServiceCentreTimeStamp.FormatIE(ie.scts, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("Discharge time", IeTP_ServiceCentreTimeStamp.GetValueText(ie.dt));
			IeTP_ServiceCentreTimeStamp.FormatIE(ie.dt, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_Status.GetName(ie.st), IeTP_Status.GetValueText(ie.st));
			IeTP_Status.FormatIE(ie.st, formatData, context);
			formatData.EndIE();
			if (ie.Optionalopt != null)
			{
				IeSmsStatusReportOptionalParameters.FormatIE(ie.Optionalopt, formatData, context);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmsStatusReport ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSmsStatusReport ie)
		{
			const string fragmentResult = "SMS-Status report";

			return fragmentResult;
		}

	}

}
