using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.CdmaMcRRParameters), DisplayName("MC RR Parameters")]
	public static class PchMcrRParameters
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchMcrRParameters message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo customFormat = TextUtility.GetFormatMessageMethod("MessageSpecific.FormatMessag",
					Assembly.GetExecutingAssembly());
				if (customFormat != null)
				{
					customFormat.Invoke(null, new object[] {message, formatData, context});
				}
				formatData.AddField("PILOT_PN", message.PILOT_PN);
				formatData.AddField("CONFIG_MSG_SEQ", message.CONFIG_MSG_SEQ);
				formatData.AddField("BASE_ID", message.BASE_ID);
				formatData.AddField("P_REV", message.P_REV);
				formatData.AddField("MIN_P_REV", message.MIN_P_REV);
				formatData.AddField("SR3_INCL", message.SR3_INCL);
				if (message.OptionalINCL_SR3_INCL != null)
				{
					formatData.AddField("SR3_CENTER_FREQ_INCL", message.OptionalINCL_SR3_INCL.SR3_CENTER_FREQ_INCL);
					if (message.OptionalINCL_SR3_INCL.OptionalINCL_SR3_CENTER_FREQ_INCL != null)
					{
						formatData.AddField("SR3_CENTER_FREQ", message.OptionalINCL_SR3_INCL.OptionalINCL_SR3_CENTER_FREQ_INCL.SR3_CENTER_FREQ);
					}
					formatData.AddField("SR3_BRAT", string.Format("{0} ({1})", message.OptionalINCL_SR3_INCL.SR3_BRAT, BRATTable.Lookup(message.OptionalINCL_SR3_INCL.SR3_BRAT)));
					formatData.AddField("SR3_BCCH_CODE_CHAN", message.OptionalINCL_SR3_INCL.SR3_BCCH_CODE_CHAN);
					formatData.AddField("SR3_PRIMARY_PILOT", string.Format("{0} ({1})", message.OptionalINCL_SR3_INCL.SR3_PRIMARY_PILOT, SR3_PRIMARY_PILOTTable.Lookup(message.OptionalINCL_SR3_INCL.SR3_PRIMARY_PILOT)));
					formatData.AddField("SR3_PILOT_POWER1", string.Format("{0:+#;-#;0}", message.OptionalINCL_SR3_INCL.SR3_PILOT_POWER1, message.OptionalINCL_SR3_INCL.SR3_PILOT_POWER1));
					formatData.AddField("SR3_PILOT_POWER2", string.Format("{0:+#;-#;0}", message.OptionalINCL_SR3_INCL.SR3_PILOT_POWER2, message.OptionalINCL_SR3_INCL.SR3_PILOT_POWER2));
				}
				formatData.AddField("SRCH_WIN_A", message.SRCH_WIN_A);
				formatData.AddField("SRCH_WIN_R", message.SRCH_WIN_R);
				formatData.AddField("T_ADD", message.T_ADD);
				formatData.AddField("T_DROP", message.T_DROP);
				formatData.AddField("T_COMP", string.Format("{0} ({1:F1}dB)", message.T_COMP, ((float)message.T_COMP / 2F)));
				formatData.AddField("T_TDROP", string.Format("{0} ({1})", message.T_TDROP, T_TDROPTable.Lookup(message.T_TDROP)));
				formatData.AddField("NGHBR_MAX_AGE", message.NGHBR_MAX_AGE);
				formatData.AddField("SOFT_SLOPE", message.SOFT_SLOPE);
				formatData.AddField("ADD_INTERCEPT", string.Format("{0:+#;-#;0}", message.ADD_INTERCEPT, message.ADD_INTERCEPT));
				formatData.AddField("DROP_INTERCEPT", string.Format("{0:+#;-#;0}", message.DROP_INTERCEPT, message.DROP_INTERCEPT));
				formatData.AddField("ENC_SUPPORTED", message.ENC_SUPPORTED);
				if (message.OptionalINCL_ENC_SUPPORTED != null)
				{
					formatData.AddField("SIG_ENCRYPT_SUP", message.OptionalINCL_ENC_SUPPORTED.SIG_ENCRYPT_SUP);
					formatData.AddField("UI_ENCRYPT_SUP", message.OptionalINCL_ENC_SUPPORTED.UI_ENCRYPT_SUP);
				}
				formatData.AddField("ADD_FIELDS_LEN", message.ADD_FIELDS_LEN);
				string itemName = string.Empty;
				if (message.ADD_FIELDS_ARRAY != null)
				{
					formatData.BeginArray("ADD_FIELDS_ARRAY", string.Empty);
					foreach(var ADD_FIELDS_ARRAY in message.ADD_FIELDS_ARRAY)
					{
						itemName = string.Format("{0}", ADD_FIELDS_ARRAY);
						formatData.BeginArrayItem(itemName);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("CCH_INFO_INCL", message.CCH_INFO_INCL);
				if (message.OptionalINCL_CCH_INFO_INCL != null)
				{
					formatData.AddField("GALSAREN", message.OptionalINCL_CCH_INFO_INCL.GALSAREN);
					formatData.AddField("IMSI_11_12", message.OptionalINCL_CCH_INFO_INCL.IMSI_11_12);
					formatData.AddField("MAX_SLOT_CYCLE_INDEX", message.OptionalINCL_CCH_INFO_INCL.MAX_SLOT_CYCLE_INDEX);
					formatData.AddField("PWR_REP_THRESH", message.OptionalINCL_CCH_INFO_INCL.PWR_REP_THRESH);
					formatData.AddField("PWR_REP_FRAMES", message.OptionalINCL_CCH_INFO_INCL.PWR_REP_FRAMES);
					formatData.AddField("PWR_THRESH_ENABLE", message.OptionalINCL_CCH_INFO_INCL.PWR_THRESH_ENABLE);
					formatData.AddField("PWR_PERIOD_ENABLE", message.OptionalINCL_CCH_INFO_INCL.PWR_PERIOD_ENABLE);
					formatData.AddField("PWR_REP_DELAY", message.OptionalINCL_CCH_INFO_INCL.PWR_REP_DELAY);
					formatData.AddField("RESELECT_INCLUDED", message.OptionalINCL_CCH_INFO_INCL.RESELECT_INCLUDED);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_RESELECT_INCLUDED != null)
					{
						formatData.AddField("EC_THRESH", string.Format("{0}dBm", (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_RESELECT_INCLUDED.EC_THRESH - 115)));
						formatData.AddField("EC_IO_THRESH", string.Format("{0}dBm/1.25MHz", (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_RESELECT_INCLUDED.EC_IO_THRESH / -1F)));
					}
					formatData.AddField("BASE_LAT", message.OptionalINCL_CCH_INFO_INCL.BASE_LAT);
					formatData.AddField("BASE_LONG", message.OptionalINCL_CCH_INFO_INCL.BASE_LONG);
					formatData.AddField("PILOT_REPORT", message.OptionalINCL_CCH_INFO_INCL.PILOT_REPORT);
					formatData.AddField("ACC_ENT_HO_ORDER", message.OptionalINCL_CCH_INFO_INCL.ACC_ENT_HO_ORDER);
					formatData.AddField("ACCESS_HO", message.OptionalINCL_CCH_INFO_INCL.ACCESS_HO);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_ACCESS_HO != null)
					{
						formatData.AddField("ACCESS_HO_MSG_RSP", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_ACCESS_HO.ACCESS_HO_MSG_RSP);
					}
					formatData.AddField("ACCESS_PROBE_HO", message.OptionalINCL_CCH_INFO_INCL.ACCESS_PROBE_HO);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_ACCESS_PROBE_HO != null)
					{
						formatData.AddField("ACC_HO_LIST_UPD", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_ACCESS_PROBE_HO.ACC_HO_LIST_UPD);
						formatData.AddField("ACC_PROBE_HO_OTHER_MSG", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_ACCESS_PROBE_HO.ACC_PROBE_HO_OTHER_MSG);
						formatData.AddField("MAX_NUM_PROBE_HO", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_ACCESS_PROBE_HO.MAX_NUM_PROBE_HO);
					}
					formatData.AddField("NUM_FCCCH", message.OptionalINCL_CCH_INFO_INCL.NUM_FCCCH);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_FCCCH != null)
					{
						formatData.AddField("FCCCH_RATE", string.Format("{0} ({1})", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_FCCCH.FCCCH_RATE, FCCCH_RATETable.Lookup(message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_FCCCH.FCCCH_RATE)));
						formatData.AddField("FCCCH_CODE_RATE", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_FCCCH.FCCCH_CODE_RATE);
						itemName = string.Empty;
						if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_FCCCH.FCCCH_CODE_CHAN_ARRAY != null)
						{
							formatData.BeginArray("FCCCH_CODE_CHAN_ARRAY", string.Empty);
							foreach(var FCCCH_CODE_CHAN_ARRAY in message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_FCCCH.FCCCH_CODE_CHAN_ARRAY)
							{
								itemName = string.Format("{0}", FCCCH_CODE_CHAN_ARRAY);
								formatData.BeginArrayItem(itemName);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					formatData.AddField("BCAST_INDEX", message.OptionalINCL_CCH_INFO_INCL.BCAST_INDEX);
					formatData.AddField("NUM_BCCH_BCAST", message.OptionalINCL_CCH_INFO_INCL.NUM_BCCH_BCAST);
					itemName = string.Empty;
					if (message.OptionalINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAY != null)
					{
						formatData.BeginArray("NUM_BCCH_BCAST_ARRAY", string.Empty);
						foreach(var NUM_BCCH_BCAST_ARRAY in message.OptionalINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAY)
						{
							formatData.BeginArrayItem(itemName);
							formatData.AddField("BCCH_CODE_CHAN", NUM_BCCH_BCAST_ARRAY.BCCH_CODE_CHAN);
							formatData.AddField("BRAT", string.Format("{0} ({1})", NUM_BCCH_BCAST_ARRAY.BRAT, BRATTable.Lookup(NUM_BCCH_BCAST_ARRAY.BRAT)));
							formatData.AddField("BCCH_CODE_RATE", NUM_BCCH_BCAST_ARRAY.BCCH_CODE_RATE);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
					formatData.AddField("QPCH_SUPPORTED", message.OptionalINCL_CCH_INFO_INCL.QPCH_SUPPORTED);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED != null)
					{
						formatData.AddField("NUM_QPCH", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.NUM_QPCH);
						formatData.AddField("QPCH_RATE", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_RATE);
						formatData.AddField("QPCH_POWER_LEVEL_PAGE", string.Format("{0} ({1})", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_POWER_LEVEL_PAGE, QPCH_POWER_LEVELTable.Lookup(message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_POWER_LEVEL_PAGE)));
						formatData.AddField("QPCH_CCI_SUPPORTED", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_CCI_SUPPORTED);
						formatData.AddField("QPCH_POWER_LEVEL_CONFIG", string.Format("{0} ({1})", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_POWER_LEVEL_CONFIG, QPCH_POWER_LEVELTable.Lookup(message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_POWER_LEVEL_CONFIG)));
						itemName = string.Empty;
						if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.NUM_QPCH_ARRAY != null)
						{
							formatData.BeginArray("NUM_QPCH_ARRAY", string.Empty);
							foreach(var NUM_QPCH_ARRAY in message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.NUM_QPCH_ARRAY)
							{
								itemName = string.Format("{0}", NUM_QPCH_ARRAY);
								formatData.BeginArrayItem(itemName);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
						formatData.AddField("QPCH_BI_SUPPORTED", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.QPCH_BI_SUPPORTED);
						if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.OptionalINCL_QPCH_BI_SUPPORTED != null)
						{
							formatData.AddField("QPCH_POWER_LEVEL_BCAST", string.Format("{0} ({1})", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.OptionalINCL_QPCH_BI_SUPPORTED.QPCH_POWER_LEVEL_BCAST, QPCH_POWER_LEVELTable.Lookup(message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_QPCH_SUPPORTED.OptionalINCL_QPCH_BI_SUPPORTED.QPCH_POWER_LEVEL_BCAST)));
						}
					}
					formatData.AddField("SDB_SUPPORTED", message.OptionalINCL_CCH_INFO_INCL.SDB_SUPPORTED);
					formatData.AddField("BROADCAST_GPS_ASST", message.OptionalINCL_CCH_INFO_INCL.BROADCAST_GPS_ASST);
					formatData.AddField("RLGAIN_TRAFFIC_PILOT", string.Format("{0} ({1}dB)", message.OptionalINCL_CCH_INFO_INCL.RLGAIN_TRAFFIC_PILOT, (message.OptionalINCL_CCH_INFO_INCL.RLGAIN_TRAFFIC_PILOT / 8F)));
					formatData.AddField("REV_PWR_CNTL_DELAY_INCL", message.OptionalINCL_CCH_INFO_INCL.REV_PWR_CNTL_DELAY_INCL);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_REV_PWR_CNTL_DELAY_INCL != null)
					{
						formatData.AddField("REV_PWR_CNTL_DELAY", string.Format("{0} ({1:F2} frames)", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_REV_PWR_CNTL_DELAY_INCL.REV_PWR_CNTL_DELAY, ((float)(message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_REV_PWR_CNTL_DELAY_INCL.REV_PWR_CNTL_DELAY * 5) / 4F)));
					}
					formatData.AddField("MOB_QOS", message.OptionalINCL_CCH_INFO_INCL.MOB_QOS);
					formatData.AddField("USE_SYNC_ID", message.OptionalINCL_CCH_INFO_INCL.USE_SYNC_ID);
					formatData.AddField("NUM_OPT_MSG", message.OptionalINCL_CCH_INFO_INCL.NUM_OPT_MSG);
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO != null)
					{
						formatData.AddField("SENDING_RAND", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO.SENDING_RAND);
					}
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE != null)
					{
						formatData.AddField("PRI_NGHBR_LIST", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE.PRI_NGHBR_LIST);
					}
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO != null)
					{
						formatData.AddField("USER_ZONE_ID", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO.USER_ZONE_ID);
					}
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE != null)
					{
						formatData.AddField("EXT_GLOBAL_REDIRECT", message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE.EXT_GLOBAL_REDIRECT);
					}
					if (message.OptionalINCL_CCH_INFO_INCL.OptionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR != null)
					{
						formatData.BeginIE(IeVariableBitField.GetName
												(message.OptionalINCL_CCH_INFO_INCL.
												 OptionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR.
												 RESERVED),
										   IeVariableBitField.GetValueText
												(message.OptionalINCL_CCH_INFO_INCL.
												 OptionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR.
												 RESERVED));
						IeVariableBitField.FormatIE(message.OptionalINCL_CCH_INFO_INCL.
						                OptionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR.
						                RESERVED,
						            formatData, context);
						formatData.EndIE();
					}
					formatData.AddField("PILOT_INFO_REQ_SUPPORTED", message.OptionalINCL_CCH_INFO_INCL.PILOT_INFO_REQ_SUPPORTED);
				}
				IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
			}
		}

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool formatted = false;
			NORRIRA.Decoder.Messages.Cdma.PchMcrRParameters ReceasteblishRequestOrder = message as NORRIRA.Decoder.Messages.Cdma.PchMcrRParameters;
			if (ReceasteblishRequestOrder != null)
			{
				FormatMessage(ReceasteblishRequestOrder, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
