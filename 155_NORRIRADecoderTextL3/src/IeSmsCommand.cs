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
	public static class IeSmsCommand
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmsCommand ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeTP_MessageReference.GetName(ie.mr), IeTP_MessageReference.GetValueText(ie.mr));
			IeTP_MessageReference.FormatIE(ie.mr, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_ProtocolIdentifier.GetName(ie.pid), IeTP_ProtocolIdentifier.GetValueText(ie.pid));
			IeTP_ProtocolIdentifier.FormatIE(ie.pid, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_CommandType.GetName(ie.ct), IeTP_CommandType.GetValueText(ie.ct));
			IeTP_CommandType.FormatIE(ie.ct, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_MessageNumber.GetName(ie.mn), IeTP_MessageNumber.GetValueText(ie.mn));
			IeTP_MessageNumber.FormatIE(ie.mn, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("Destination address", IeTP_AddressField.GetValueText(ie.da));
			IeTP_AddressField.FormatIE(ie.da, formatData, context);
			formatData.EndIE();
			formatData.AddField("Command data length", ie.commandDataLength);
			if (ie.OptionalCd != null)
			{
				formatData.BeginIE(IeTP_CommandData.GetName(ie.OptionalCd), IeTP_CommandData.GetValueText(ie.OptionalCd));
				IeTP_CommandData.FormatIE(ie.OptionalCd, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmsCommand ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSmsCommand ie)
		{
			const string fragmentResult = "SMS-Command";

			return fragmentResult;
		}

	}

}
