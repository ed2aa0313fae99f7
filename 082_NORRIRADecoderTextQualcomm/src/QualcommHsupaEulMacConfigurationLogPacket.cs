namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>Provides formatting of <c>QualcommHsupaEulMacConfigurationLogPacket</c> messages.</summary>    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName(@"HSUPA MAC-e Configuration Log Packet"), Message((NORRIRA.IdentityRepository.MessageIdentity)0x4421)]
    public static class QualcommHsupaEulMacConfigurationLogPacket
    {

        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="message">The message to format.</param>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacConfigurationLogPacket message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatPayloadMethod = TextUtility.GetFormatMessageMethod(@"DecodedPayload", Assembly.GetExecutingAssembly());
                if (formatPayloadMethod != null)
                {
                    formatPayloadMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
			formatData.AddField("ETFCI_TABLE", message.ETFCI_TABLE);
			formatData.AddField("HAPPY_DELAY", message.HAPPY_DELAY);
			formatData.AddField("NUM_FLOWS", message.NUM_FLOWS);
			formatData.AddField("MIN_ETFCI", message.MIN_ETFCI);
			formatData.AddField("MAX_RETX", message.MAX_RETX);
			formatData.AddField("TTI", string.Format("{0} ({1})", message.TTI, Q_HSUPA_TTITable.Lookup(message.TTI)));
			string str = string.Empty;
			if (null != message.ScheduledHarqAllocation)
			{
				formatData.BeginArray("SCHED_HARQ_ALLOC", string.Empty);
				foreach (byte ScheduledHarqAllocation in message.ScheduledHarqAllocation)
				{
					str = string.Format("0x{0:X1}", ScheduledHarqAllocation);					
					formatData.BeginArrayItem(str);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}			
			formatData.AddField("SI_PERIOD_NO_GRANT", string.Format("{0} ({1})", message.SI_PERIOD_NO_GRANT, Q_HSUPA_SI_PERIOD_GRANTTable.Lookup(message.SI_PERIOD_NO_GRANT)));
			formatData.AddField("SI_PERIOD_GRANT", string.Format("{0} ({1})", message.SI_PERIOD_GRANT, Q_HSUPA_SI_PERIOD_GRANTTable.Lookup(message.SI_PERIOD_GRANT)));
			formatData.AddField("SI_POWER_OFFSET", message.SI_POWER_OFFSET);
			string str2 = string.Empty;
			if (message.LogicalChannel != null)
			{
				formatData.BeginArray("LOGICAL_CH_INFO", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacConfigurationLogPacket.LogicalChannelElement element2 in message.LogicalChannel)
				{
					formatData.BeginArrayItem(str2);
					formatData.AddField("FLOW_ID", element2.FLOW_ID);
					formatData.AddField("RB_ID", element2.RB_ID);
					formatData.AddField("LOGICAL_CH_ID", element2.LOGICAL_CH_ID);
					formatData.AddField("PRIORITY", element2.PRIORITY);
					formatData.AddField("POWER_OFFSET", element2.POWER_OFFSET);
					formatData.AddField("LOGICAL_CH_TYPE", string.Format("{0} ({1})", element2.LOGICAL_CH_TYPE, Q_HSUPA_LOGICAL_CH_TYPETable.Lookup(element2.LOGICAL_CH_TYPE)));
					formatData.AddField("RLC_MODE", string.Format("{0} ({1})", element2.RLC_MODE, Q_HSUPA_RLC_MODETable.Lookup(element2.RLC_MODE)));
					formatData.AddField("INCLUDE_IN_SI", element2.INCLUDE_IN_SI);
					formatData.AddField("NUM_PDU_SIZE", element2.NUM_PDU_SIZE);
					string str4 = string.Empty;
					if (element2.Pdu_Size_Info != null)
					{
						formatData.BeginArray("Pdu_Size_Info", string.Empty);
						foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacConfigurationLogPacket.LogicalChannelElement.Pdu_Size_InfoElement element4 in element2.Pdu_Size_Info)
						{
							formatData.BeginArrayItem(str4);
							formatData.AddField("DDI", element4.DDI);
							formatData.AddField("PDU_SIZE", element4.PDU_SIZE);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("GRANT_TYPE", message.GRANT_TYPE);
			formatData.AddField("NUM_LOGICAL_CH", message.NUM_LOGICAL_CH);
			string str5 = string.Empty;
			if (message.MUX_LIST_Indicator != null)
			{
				formatData.BeginArray("MUX_LIST_Indicator", string.Empty);
				foreach (byte MUX_LIST_Indicator in message.MUX_LIST_Indicator)
				{
					str5 = string.Format("0x{0:X1}", MUX_LIST_Indicator);					
					formatData.BeginArrayItem(str5);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string str6 = string.Empty;
			if (message.NON_SCHED_HARQ_ALLOC_Indicator != null)
			{
				formatData.BeginArray("NON_SCHED_HARQ_ALLOC", string.Empty);
				foreach (byte NON_SCHED_HARQ_ALLOC_Indicator in message.NON_SCHED_HARQ_ALLOC_Indicator)
				{
					str6 = string.Format("0x{0:X1}", NON_SCHED_HARQ_ALLOC_Indicator);					
					formatData.BeginArrayItem(str6);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("NON_SCHED_TX_GRANT", message.NON_SCHED_TX_GRANT);
        }

        /// <summary>Converts a message to a formatted string representation. </summary>
        /// <param name="formatData">Format data to which the formatted representation should be appended.</param>
        /// <param name="message">The message to format.</param>
        /// <param name="context">Context, e.g. including device configuration.</param>
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacConfigurationLogPacket)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommHsupaEulMacConfigurationLogPacket)message, formatData, context);
                isFormatted = true;
            }
            return isFormatted;
        }

    }

}
