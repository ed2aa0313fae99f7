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
	public static class IeSmsDeliver
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmsDeliver ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("TP-Originating address", IeTP_AddressField.GetValueText(ie.oa));
			IeTP_AddressField.FormatIE(ie.oa, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_ProtocolIdentifier.GetName(ie.pid), IeTP_ProtocolIdentifier.GetValueText(ie.pid));
			IeTP_ProtocolIdentifier.FormatIE(ie.pid, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_DataCodingScheme.GetName(ie.dcs), IeTP_DataCodingScheme.GetValueText(ie.dcs));
			IeTP_DataCodingScheme.FormatIE(ie.dcs, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_ServiceCentreTimeStamp.GetName(ie.scts), IeTP_ServiceCentreTimeStamp.GetValueText(ie.scts));
			IeTP_ServiceCentreTimeStamp.FormatIE(ie.scts, formatData, context);
			formatData.EndIE();
			formatData.AddField("User data length (UDL)", ie.udl);
			formatData.BeginIE(IeTP_UserData.GetName(ie.ud), IeTP_UserData.GetValueText(ie.ud));
			IeTP_UserData.FormatIE(ie.ud, formatData, context);
			formatData.EndIE();
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmsDeliver ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSmsDeliver ie)
		{
			const string fragmentResult = "SMS-Deliver";

			return fragmentResult;
		}

	}

}
