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
	public static class IeSmsSubmit
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmsSubmit ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeTP_MessageReference.GetName(ie.mr), IeTP_MessageReference.GetValueText(ie.mr));
			IeTP_MessageReference.FormatIE(ie.mr, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("Destination address", IeTP_AddressField.GetValueText(ie.da));
			IeTP_AddressField.FormatIE(ie.da, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_ProtocolIdentifier.GetName(ie.pid), IeTP_ProtocolIdentifier.GetValueText(ie.pid));
			IeTP_ProtocolIdentifier.FormatIE(ie.pid, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeTP_DataCodingScheme.GetName(ie.dcs), IeTP_DataCodingScheme.GetValueText(ie.dcs));
			IeTP_DataCodingScheme.FormatIE(ie.dcs, formatData, context);
			formatData.EndIE();

			var NO_TP_VP = ie.OptionalNO_TP_VP;
			if (ie.OptionalVpEnh != null)
			{
				formatData.BeginIE(IeTP_ValidityPeriod_Enhanced.GetName(ie.OptionalVpEnh), IeTP_ValidityPeriod_Enhanced.GetValueText(ie.OptionalVpEnh));
				IeTP_ValidityPeriod_Enhanced.FormatIE(ie.OptionalVpEnh, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalVpRel != null)
			{
				formatData.BeginIE(IeTP_ValidityPeriod_Relative.GetName(ie.OptionalVpRel), IeTP_ValidityPeriod_Relative.GetValueText(ie.OptionalVpRel));
				IeTP_ValidityPeriod_Relative.FormatIE(ie.OptionalVpRel, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalVpAbs != null)
			{
				formatData.BeginIE(IeTP_ValidityPeriod_Absolute.GetName(ie.OptionalVpAbs), IeTP_ValidityPeriod_Absolute.GetValueText(ie.OptionalVpAbs));
				IeTP_ValidityPeriod_Absolute.FormatIE(ie.OptionalVpAbs, formatData, context);
				formatData.EndIE();
			}

			formatData.AddField("User data length (UDL)", ie.udl);
			if (ie.OptionalUserData != null)
			{
				formatData.BeginIE(IeTP_UserData.GetName(ie.OptionalUserData), IeTP_UserData.GetValueText(ie.OptionalUserData));
				IeTP_UserData.FormatIE(ie.OptionalUserData, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmsSubmit ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSmsSubmit ie)
		{
			const string fragmentResult = "SMS-Submit";

			return fragmentResult;
		}

	}

}
