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
	public static class IeSmsStatusReportOptionalParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmsStatusReportOptionalParameters ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalpid != null)
			{
				formatData.BeginIE(IeTP_ProtocolIdentifier.GetName(ie.Optionalpid), IeTP_ProtocolIdentifier.GetValueText(ie.Optionalpid));
				IeTP_ProtocolIdentifier.FormatIE(ie.Optionalpid, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaldcs != null)
			{
				formatData.BeginIE(IeTP_DataCodingScheme.GetName(ie.Optionaldcs), IeTP_DataCodingScheme.GetValueText(ie.Optionaldcs));
				IeTP_DataCodingScheme.FormatIE(ie.Optionaldcs, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalUDL != null)
			{
				formatData.AddField("TP-User data length (UDL)", ie.OptionalUDL.udl);
				if (ie.OptionalUDL.Optionalud != null)
				{
					formatData.BeginIE(IeTP_UserData.GetName(ie.OptionalUDL.Optionalud), IeTP_UserData.GetValueText(ie.OptionalUDL.Optionalud));
					IeTP_UserData.FormatIE(ie.OptionalUDL.Optionalud, formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmsStatusReportOptionalParameters ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSmsStatusReportOptionalParameters ie)
		{
			const string fragmentResult = "SmsStatusReportOptionalParameters";

			return fragmentResult;
		}

	}

}
