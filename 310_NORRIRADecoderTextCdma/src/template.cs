using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFTCH_OrderWithAdditionalData
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeFTCH_OrderWithAdditionalData ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ORDER", $"{ie.ORDER} ({FTCH_OrderTable.Lookup(ie.ORDER)})");
			formatData.AddField("ADD_RECORD_LEN", ie.ADD_RECORD_LEN);
			string text = string.Empty;
			if (ie.OptionalADD_DATA != null)
			{
				switch (ie.ORDER)
				{
				case 17:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} ({FTCH_OrderQ_0x11Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode)})";
					break;
				case 18:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} ({FTCH_OrderQ_0x12Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode)})";
					break;
				case 23:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} ({FTCH_OrderQ_0x17Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode)})";
					break;
				case 25:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} ({RTCH_OrderQ_0x19Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode)})";
					break;
				case 27:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} ({FTCH_OrderQ_0x1BTable.Lookup(ie.OptionalADD_DATA.OrderQualificationCode)})";
					break;
				case 21:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} ({FTCH_OrderQ_0x15Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode)})";
					break;
				case 29:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} (Deregistration)";
					break;
				case 30:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} (HardwareTestModeRequest)";
					break;
				default:
					text = $"{ie.OptionalADD_DATA.OrderQualificationCode} (Unknown Order Qualification)";
					break;
				}
				formatData.AddField("ORDER_QUAL", text);
				if (ie.OptionalADD_DATA.OptionalBaseStationChallengeConfirmationOrder != null)
				{
					formatData.AddField("AUTHBS", ie.OptionalADD_DATA.OptionalBaseStationChallengeConfirmationOrder.AUTHBS);
					formatData.AddField("RESERVED", ie.OptionalADD_DATA.OptionalBaseStationChallengeConfirmationOrder.RESERVED);
				}
				if (ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder != null)
				{
					formatData.AddField("MIN_PILOT_PWR_THRESH", ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.MIN_PILOT_PWR_THRESH);
					formatData.AddField("MIN_PILOT_EC_IO_THRESH", ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.MIN_PILOT_EC_IO_THRESH);
					if (ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.OptionalRevA_PeriodicPilotMeasurementRequestOrder != null)
					{
						formatData.AddField("INCL_SETPT", ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.OptionalRevA_PeriodicPilotMeasurementRequestOrder.INCL_SETPT);
						formatData.AddField("RESERVED", ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.OptionalRevA_PeriodicPilotMeasurementRequestOrder.RESERVED);
					}
					if (ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.OptionalRevA_PeriodicPilotMeasurementRequestOrder_else != null)
					{
						formatData.AddField("RESERVED", ie.OptionalADD_DATA.OptionalPeriodicPilotMeasurementRequestOrder.OptionalRevA_PeriodicPilotMeasurementRequestOrder_else.RESERVED);
					}
				}
				if (ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder != null)
				{
					formatData.BeginIE(IeServiceOptionNumber.GetName(ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder.SERVICE_OPTION));
					IeServiceOptionNumber.FormatIE(ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder.SERVICE_OPTION, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalADD_DATA.OptionalServiceOptionResponseOrder != null)
				{
					formatData.BeginIE(IeServiceOptionNumber.GetName(ie.OptionalADD_DATA.OptionalServiceOptionResponseOrder.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(ie.OptionalADD_DATA.OptionalServiceOptionResponseOrder.SERVICE_OPTION));
					IeServiceOptionNumber.FormatIE(ie.OptionalADD_DATA.OptionalServiceOptionResponseOrder.SERVICE_OPTION, formatData, context);
					formatData.EndIE();
				}
				if (ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_NoEncryptionFields != null)
				{
					formatData.AddField("ROAM_INDI", ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_NoEncryptionFields.ROAM_INDI);
				}
				if (ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_WithEncryptionFields != null)
				{
					formatData.AddField("ROAM_INDI", ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_WithEncryptionFields.ROAM_INDI);
					if (ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_WithEncryptionFields.OptionalRevA_RegistrationAcceptedOrder_WithEncryptionFields != null)
					{
						formatData.AddField("C_SIG_ENCRYPT_MODE", ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_WithEncryptionFields.OptionalRevA_RegistrationAcceptedOrder_WithEncryptionFields.C_SIG_ENCRYPT_MODE);
						if (ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_WithEncryptionFields.OptionalRevA_RegistrationAcceptedOrder_WithEncryptionFields.OptionalINCL_C_SIG_ENCRYPT_MODE != null)
						{
							formatData.AddField("ENC_KEY_SIZE", ie.OptionalADD_DATA.OptionalRegistrationAcceptedOrder_WithEncryptionFields.OptionalRevA_RegistrationAcceptedOrder_WithEncryptionFields.OptionalINCL_C_SIG_ENCRYPT_MODE.ENC_KEY_SIZE);
						}
					}
				}
				if (ie.OptionalADD_DATA.OptionalRetryOrder != null)
				{
					formatData.AddField("RETRY_TYPE", ie.OptionalADD_DATA.OptionalRetryOrder.RETRY_TYPE);
					if (ie.OptionalADD_DATA.OptionalRetryOrder.OptionalINCL_RETRY_TYPE != null)
					{
						formatData.AddField("RETRY_DELAY", ie.OptionalADD_DATA.OptionalRetryOrder.OptionalINCL_RETRY_TYPE.RETRY_DELAY);
					}
					formatData.AddField("RESERVED", ie.OptionalADD_DATA.OptionalRetryOrder.RESERVED);
				}
			}
			_ = ie.OptionalERROR_IN_MESSAGE;
			_ = ie.OptionalNO_DATA;
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeFTCH_OrderWithAdditionalData ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeFTCH_OrderWithAdditionalData ie)
		{
			return "FTCH_OrderWithAdditionalData";
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeBAND_CLASS_InformationElement
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeBAND_CLASS_InformationElement ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalQUAL_INFO_TYPE_00000001 != null)
			{
				formatData.AddField("BAND_CLASS", ie.OptionalQUAL_INFO_TYPE_00000001.BAND_CLASS);
				formatData.AddField("RESERVED", ie.OptionalQUAL_INFO_TYPE_00000001.RESERVED);
			}
			if (ie.OptionalQUAL_INFO_TYPE_00000010 != null)
			{
				formatData.AddField("BAND_CLASS", ie.OptionalQUAL_INFO_TYPE_00000010.BAND_CLASS);
				formatData.AddField("OP_MODE", ie.OptionalQUAL_INFO_TYPE_00000010.OP_MODE);
				formatData.AddField("RESERVED", ie.OptionalQUAL_INFO_TYPE_00000010.RESERVED);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeBAND_CLASS_InformationElement ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeBAND_CLASS_InformationElement ie)
		{
			return "BAND_CLASS_InformationElement";
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCdmaLayer2PagingHeaderExtendedChannelAssignment
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2PagingHeaderExtendedChannelAssignment ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(IeCdmaLayer2_ArqFields_DL.GetName(ie.arq), IeCdmaLayer2_ArqFields_DL.GetValueText(ie.arq));
			IeCdmaLayer2_ArqFields_DL.FormatIE(ie.arq, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(IeCdmaLayer2_AddressingFields_DL_Other.GetName(ie.addr), IeCdmaLayer2_AddressingFields_DL_Other.GetValueText(ie.addr));
			IeCdmaLayer2_AddressingFields_DL_Other.FormatIE(ie.addr, formatData, context);
			formatData.EndIE();
			formatData.AddField("RESERVED", ie.RESERVED_1);
			formatData.AddField("ADD_RECORD_LEN", ie.ADD_RECORD_LEN);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2PagingHeaderExtendedChannelAssignment ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2PagingHeaderExtendedChannelAssignment ie)
		{
			return "CdmaLayer2PagingHeaderExtendedChannelAssignment";
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRedirectionSystemSpecific
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeRedirectionSystemSpecific ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RECORD_TYPE", $"{ie.RECORD_TYPE} ({RECORD_TYPE_3Table.Lookup(ie.RECORD_TYPE)})");
			formatData.AddField("RECORD_LEN", ie.RECORD_LEN);
			if (ie.OptionalRECORD_TYPE_00000001 != null)
			{
				formatData.AddField("EXPECTED_SID", ie.OptionalRECORD_TYPE_00000001.EXPECTED_SID);
				formatData.AddField("IGNORE_CDMA", ie.OptionalRECORD_TYPE_00000001.IGNORE_CDMA);
				formatData.AddField("SYS_ORDERING", $"{ie.OptionalRECORD_TYPE_00000001.SYS_ORDERING} ({SYS_ORDERINGTable.Lookup(ie.OptionalRECORD_TYPE_00000001.SYS_ORDERING)})");
				if (ie.OptionalRECORD_TYPE_00000001.OptionalINCL_MAX_REDIRECT_DELAY != null)
				{
					formatData.AddField("MAX_REDIRECT_DELAY", ie.OptionalRECORD_TYPE_00000001.OptionalINCL_MAX_REDIRECT_DELAY.MAX_REDIRECT_DELAY);
				}
				if (ie.OptionalRECORD_TYPE_00000001.OptionalINCL_MAX_REDIRECT_DELAY_else != null)
				{
					formatData.AddField("RESERVED", ie.OptionalRECORD_TYPE_00000001.OptionalINCL_MAX_REDIRECT_DELAY_else.RESERVED);
				}
			}
			if (ie.OptionalRECORD_TYPE_00000010 != null)
			{
				formatData.AddField("BAND_CLASS", ie.OptionalRECORD_TYPE_00000010.BAND_CLASS);
				formatData.AddField("EXPECTED_SID", ie.OptionalRECORD_TYPE_00000010.EXPECTED_SID);
				formatData.AddField("EXPECTED_NID", ie.OptionalRECORD_TYPE_00000010.EXPECTED_NID);
				formatData.AddField("RESERVED", ie.OptionalRECORD_TYPE_00000010.RESERVED);
				formatData.AddField("NUM_CHANS", ie.OptionalRECORD_TYPE_00000010.NUM_CHANS);
				if (ie.OptionalRECORD_TYPE_00000010.CDMA_CHAN_ARRAY != null)
				{
					formatData.BeginArray("CDMA_CHAN_ARRAY", string.Empty);
					var cDMA_CHAN_ARRAY = ie.OptionalRECORD_TYPE_00000010.CDMA_CHAN_ARRAY;
					foreach (ushort num in cDMA_CHAN_ARRAY)
					{
						string text = $"{num}";
						formatData.BeginArrayItem(text);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeRedirectionSystemSpecific ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeRedirectionSystemSpecific ie)
		{
			return "RedirectionSystemSpecific";
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSCH_DURATION
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSCH_DURATION ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SCH_DURATION", $"{ie.SCH_DURATION} ({SCH_DURATIONTable.Lookup(ie.SCH_DURATION)})");
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSCH_DURATION ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSCH_DURATION ie)
		{
			return "SCH_DURATION";
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUPM_CommonFields
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeUPM_CommonFields ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("CONFIG_MSG_SEQ", ie.CONFIG_MSG_SEQ);
			formatData.AddField("ACC_MSG_SEQ", ie.ACC_MSG_SEQ);
			formatData.AddField("READ_NEXT_SLOT", ie.READ_NEXT_SLOT);
			formatData.AddField("READ_NEXT_SLOT_BCAST", ie.READ_NEXT_SLOT_BCAST);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeUPM_CommonFields ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeUPM_CommonFields ie)
		{
			return "UPM_CommonFields";
		}
	}
}
