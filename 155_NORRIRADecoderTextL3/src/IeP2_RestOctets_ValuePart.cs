namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeP2_RestOctets_ValuePart
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP2_RestOctets_ValuePart ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalCN3 != null)
			{
				formatData.AddField("CN3", string.Format("({0}) {1}", ie.OptionalCN3.CN3, NORRIRA.Decoder.Text.L3.Tables.ChannelNeededTable.Lookup(ie.OptionalCN3.CN3)));
			}

			if (ie.OptionalNLN != null)
			{
				formatData.AddField("NLN(PCH)", string.Format("({0}) {1}", ie.OptionalNLN.NLN_PCH, NORRIRA.Decoder.Text.L3.Tables.nln_tableTable.Lookup(ie.OptionalNLN.NLN_PCH)));
				formatData.AddField("NLN status", ie.OptionalNLN.NLN_Status);
			}

			if (ie.OptionalPRIO1 != null)
			{
				formatData.AddField("Priority 1", string.Format("({0}) {1}", ie.OptionalPRIO1.Prio1, NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO1.Prio1)));
			}

			if (ie.OptionalPRIO2 != null)
			{
				formatData.AddField("Priority 2", string.Format("({0}) {1}", ie.OptionalPRIO2.Prio2, NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO2.Prio2)));
			}

			if (ie.OptionalPRIO3 != null)
			{
				formatData.AddField("Priority 3", string.Format("({0}) {1}", ie.OptionalPRIO3.Prio3, NORRIRA.Decoder.Text.L3.Tables.CallPriorityTable.Lookup(ie.OptionalPRIO3.Prio3)));
			}

			if (ie.Optionalppind3_High != null)
			{
				formatData.BeginIE("Packet page indication 3: Packet paging procedure", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalppind3_High));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalppind3_High, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalppind3_Low != null)
			{
				formatData.BeginIE("Packet page indication 3: Paging procedure for RR connection establishment", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalppind3_Low));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalppind3_Low, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalEXT != null && ie.OptionalEXT.OptionalREL6 != null && ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM != null)
			{
				if (ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsNotification3 != null)
				{
					formatData.BeginIE("MBMS Notification 3", IeMbmsChannelParameters.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsNotification3));
					IeMbmsChannelParameters.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsNotification3, formatData, context);
					formatData.EndIE();
				}

				if (ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsInformation != null)
				{
					formatData.BeginIE(IeP2_MbmsInformation.GetName(ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsInformation), IeP2_MbmsInformation.GetValueText(ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsInformation));
					IeP2_MbmsInformation.FormatIE(ie.OptionalEXT.OptionalREL6.OptionalMBMS_PARAM.OptionalmbmsInformation, formatData, context);
					formatData.EndIE();
				}
			}

		}
	
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeP2_RestOctets_ValuePart ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeP2_RestOctets_ValuePart ie)
		{
			return "P2_RestOctets_ValuePart";
		}
	}
}
