namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTP_ProtocolIdentifier
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalTYPE1 != null)
			{
				formatData.AddField("Telematic interworking", string.Format("({0}) {1}", ie.OptionalTYPE1.telematic_flag, TelematicInterworkingTable.Lookup(ie.OptionalTYPE1.telematic_flag)));
				if (ie.OptionalTYPE1.OptionalTM != null)
				{
					formatData.AddField("Type of telematic device", string.Format("({0}) {1}", ie.OptionalTYPE1.OptionalTM.deviceType, TP_TelematicDeviceTable.Lookup(ie.OptionalTYPE1.OptionalTM.deviceType)));
				}

				if (ie.OptionalTYPE1.OptionalSM_AL != null)
				{
					formatData.AddField("SM-AL protocol identification", ie.OptionalTYPE1.OptionalSM_AL.sm_al_protocol);
				}
			}

			if (ie.OptionalTYPE2 != null)
			{
				formatData.AddField("Short message type", string.Format("({0}) {1}", ie.OptionalTYPE2.sm_type, TP_SM_TypeTable.Lookup(ie.OptionalTYPE2.sm_type)));
			}

			if (ie.OptionalTYPE3 != null)
			{
				formatData.AddField("Data for SC specific use", ie.OptionalTYPE3.sc_specific);
			}

			if (ie.OptionalOTHER != null)
			{
				formatData.BeginIE(IeDummyIE.GetName(ie.OptionalOTHER.Reserved), IeDummyIE.GetValueText(ie.OptionalOTHER.Reserved));
				IeDummyIE.FormatIE(ie.OptionalOTHER.Reserved, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier ie)
		{
			string fragmentResult = string.Empty;

			return fragmentResult;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTP_ProtocolIdentifier ie)
		{
			const string fragmentResult = "TP-Protocol identifier";

			return fragmentResult;
		}

	}

}
