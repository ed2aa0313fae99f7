using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    /// <summary>
    /// Extended System Parameters
    /// </summary>
    [DisplayName("Extended System Parameters")]
    [MessageAttribute( NORRIRA.IdentityRepository.MessageIdentity.CDMA_PCH_EXTENDED_SYSTEM_PARAMETERS )]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PchExtendedSystemParameters
    {
        private  static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.PchExtendedSystemParameters message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("PchExtendedSystemParameters", typeof(NORRIRA.Decoder.Text.Cdma.PchExtendedSystemParameters).Assembly);
                if(method != null)
                {
                	method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("PILOT_PN",message.PILOT_PN);formatData.AddField("CONFIG_MSG_SEQ",message.CONFIG_MSG_SEQ);formatData.AddField("DELETE_FOR_TMSI",message.DELETE_FOR_TMSI);
                formatData.BeginIE(NORRIRA.Decoder.Text.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE.GetName(message.USE_TMSI_and_PREF_MSID_TYPE), NORRIRA.Decoder.Text.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE.GetValueText(message.USE_TMSI_and_PREF_MSID_TYPE));NORRIRA.Decoder.Text.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE.FormatIE(message.USE_TMSI_and_PREF_MSID_TYPE, formatData, context);formatData.EndIE();
                formatData.AddField("GALSAREN",message.GALSAREN);formatData.AddField("IMSI_11_12",message.IMSI_11_12);formatData.AddField("TMSI_ZONE_LEN",message.TMSI_ZONE_LEN);{String temp;
				temp = string.Empty;
                if(message.TMSI_ZONE_ARRAY != null)
                {
				formatData.BeginArray("TMSI_ZONE_LIST", string.Empty);
				foreach (byte TMSI_ZONE in message.TMSI_ZONE_ARRAY)
					{
						temp = string.Format("0x{0:X}", TMSI_ZONE);
						formatData.BeginArrayItem(temp);
						
						formatData.EndArrayItem();
						
					}
	formatData.EndArray();
                }
				}formatData.AddField("BCAST_INDEX",message.BCAST_INDEX);formatData.AddField("IMSI_T_SUPPORTED",message.IMSI_T_SUPPORTED);formatData.AddField("P_REV",message.P_REV);formatData.AddField("MIN_P_REV",message.MIN_P_REV);formatData.AddField("SOFT_SLOPE",message.SOFT_SLOPE);formatData.AddField("ADD_INTERCEPT",string.Format("{0} dBm",message.ADD_INTERCEPT));formatData.AddField("DROP_INTERCEPT",string.Format("{0} dBm",message.DROP_INTERCEPT));formatData.AddField("PACKET_ZONE_ID",message.PACKET_ZONE_ID);formatData.AddField("MAX_NUM_ALT_SO",message.MAX_NUM_ALT_SO);formatData.AddField("RESELECT_INCLUDED",message.RESELECT_INCLUDED);
                if(message.OptionalINCL_EC_THRESH_DATA != null)
                {
                    formatData.AddField("EC_THRESH",string.Format("{0} dBm",message.OptionalINCL_EC_THRESH_DATA.EC_THRESH - 115));formatData.AddField("EC_IO_THRESH",string.Format("{0} dB",message.OptionalINCL_EC_THRESH_DATA.EC_IO_THRESH / (double)-1));
                }
                formatData.AddField("PILOT_REPORT",message.PILOT_REPORT);formatData.AddField("NGHBR_SET_ENTRY_INFO",message.NGHBR_SET_ENTRY_INFO);
                if(message.OptionalINCL_ACC_ENT_HO_ORDER != null)
                {
                    formatData.AddField("ACC_ENT_HO_ORDER",message.OptionalINCL_ACC_ENT_HO_ORDER.ACC_ENT_HO_ORDER);
                }formatData.AddField("NGHBR_SET_ACCESS_INFO",message.NGHBR_SET_ACCESS_INFO);
                if(message.OptionalINCL_ACCESS_HO_DATA != null)
                {
                    formatData.AddField("ACCESS_HO",message.OptionalINCL_ACCESS_HO_DATA.ACCESS_HO);
                    if(message.OptionalINCL_ACCESS_HO_DATA.OptionalINCL_ACCESS_HO != null)
                    {
                        formatData.AddField("ACCESS_HO_MSG_RSP",message.OptionalINCL_ACCESS_HO_DATA.OptionalINCL_ACCESS_HO.ACCESS_HO_MSG_RSP);
                    }
                    formatData.AddField("ACCESS_PROBE_HO",message.OptionalINCL_ACCESS_HO_DATA.ACCESS_PROBE_HO);
                    if(message.OptionalINCL_ACCESS_HO_DATA.OptionalINCL_ACCESS_PROBE_HO_DATA != null)
                    {
                        formatData.AddField("ACC_HO_LIST_UPD",message.OptionalINCL_ACCESS_HO_DATA.OptionalINCL_ACCESS_PROBE_HO_DATA.ACC_HO_LIST_UPD);
                        formatData.AddField("ACC_PROBE_HO_OTHER_MSG",message.OptionalINCL_ACCESS_HO_DATA.OptionalINCL_ACCESS_PROBE_HO_DATA.ACC_PROBE_HO_OTHER_MSG);
                        formatData.AddField("MAX_NUM_PROBE_HO",message.OptionalINCL_ACCESS_HO_DATA.OptionalINCL_ACCESS_PROBE_HO_DATA.MAX_NUM_PROBE_HO);
                    }
                }
                if(message.OptionalINCL_NGHBR_SET_SIZE != null)
                {
                    formatData.AddField("NGHBR_SET_SIZE",message.OptionalINCL_NGHBR_SET_SIZE.NGHBR_SET_SIZE);
                }
                if(message.OptionalINCL_ACCESS_ENTRY_HO != null)
                {
                    {String temp;
				temp = string.Empty;
                    if(message.OptionalINCL_ACCESS_ENTRY_HO.ACCESS_ENTRY_HO_ARRAY != null)
                    {
				formatData.BeginArray("ACCESS_ENTRY_HO_LIST", string.Empty);
			foreach (byte ACCESS_ENTRY_HO in message.OptionalINCL_ACCESS_ENTRY_HO.ACCESS_ENTRY_HO_ARRAY)
				{
					temp = string.Format("0x{0:X}", ACCESS_ENTRY_HO);
					formatData.BeginArrayItem(temp);
					
					formatData.EndArrayItem();
					
				}
	formatData.EndArray();
                    }
				}
                }
                if(message.OptionalINCL_ACCESS_HO_ALLOWED != null)
                {
                    {String temp;
				temp = string.Empty;
                    if(message.OptionalINCL_ACCESS_HO_ALLOWED.ACCESS_HO_ALLOWED_ARRAY != null)
                    {
				formatData.BeginArray("ACCESS_HO_ALLOWED_LIST", string.Empty);
			foreach (byte ACCESS_HO_ALLOWED in message.OptionalINCL_ACCESS_HO_ALLOWED.ACCESS_HO_ALLOWED_ARRAY)
				{
					temp = string.Format("0x{0:X}", ACCESS_HO_ALLOWED);
					formatData.BeginArrayItem(temp);
					
					formatData.EndArrayItem();
					
				}
	formatData.EndArray();
                    }
				}
                }
                {String temp;
				formatData.AddField("BROADCAST_GPS_ASST",message.BROADCAST_GPS_ASST);formatData.AddField("QPCH_SUPPORTED",message.QPCH_SUPPORTED);
                if(message.OptionalINCL_QPCH_DATA !=  null)
                {
                    formatData.AddField("NUM_QPCH",message.OptionalINCL_QPCH_DATA.NUM_QPCH);
                        if(message.OptionalINCL_QPCH_DATA.QPCH_RATE == 0)
                        {
                            temp = string.Format("Same Page ({0})", message.OptionalINCL_QPCH_DATA.QPCH_RATE);
                        }
                        else
                        {
                            temp = string.Format("Symbols/50 ({0})", message.OptionalINCL_QPCH_DATA.QPCH_RATE);
                        }formatData.AddField("QPCH_RATE", temp);formatData.AddField("QPCH_POWER_LEVEL_PAGE",string.Format("{0} ({1} dB)",message.OptionalINCL_QPCH_DATA.QPCH_POWER_LEVEL_PAGE, QPCH_POWER_LEVELTable.Lookup(message.OptionalINCL_QPCH_DATA.QPCH_POWER_LEVEL_PAGE)));formatData.AddField("QPCH_CCI_SUPPORTED",message.OptionalINCL_QPCH_DATA.QPCH_CCI_SUPPORTED);
                    if(message.OptionalINCL_QPCH_DATA.OptionalQPCH_POWER_LEVEL_CONFIG != null)
                    {
                        formatData.AddField("QPCH_POWER_LEVEL_CONFIG",string.Format("{0} ({1} dB)",message.OptionalINCL_QPCH_DATA.OptionalQPCH_POWER_LEVEL_CONFIG.QPCH_POWER_LEVEL_CONFIG, QPCH_POWER_LEVELTable.Lookup(message.OptionalINCL_QPCH_DATA.OptionalQPCH_POWER_LEVEL_CONFIG.QPCH_POWER_LEVEL_CONFIG)));
                    }
                }
				}formatData.AddField("SDB_SUPPORTED",message.SDB_SUPPORTED);formatData.AddField("RLGAIN_TRAFFIC_PILOT",string.Format("{0} Q{1}",message.RLGAIN_TRAFFIC_PILOT, (double)message.RLGAIN_TRAFFIC_PILOT / (double)8));formatData.AddField("REV_PWR_CNTL_DELAY_INCL",message.REV_PWR_CNTL_DELAY_INCL);
                if(message.OptionalINCL_REV_PWR_CNTL_DELAY != null)
                {
                    formatData.AddField("REV_PWR_CNTL_DELAY",string.Format("{0} ({1} ms)",message.OptionalINCL_REV_PWR_CNTL_DELAY.REV_PWR_CNTL_DELAY, (double)message.OptionalINCL_REV_PWR_CNTL_DELAY.REV_PWR_CNTL_DELAY * (double)5 / (double)4));
                }
                if(message.OptionalRevA != null)
                {
                    formatData.AddField("AUTO_MSG_SUPPORTED",message.OptionalRevA.AUTO_MSG_SUPPORTED);
                    if(message.OptionalRevA.OptionalINCL_AUTO_MSG_INTERVAL != null)
                    {
                        formatData.AddField("AUTO_MSG_INTERVAL",string.Format("{0} ({1} seconds)",message.OptionalRevA.OptionalINCL_AUTO_MSG_INTERVAL.AUTO_MSG_INTERVAL, AUTO_MSG_INTERVALTable.Lookup(message.OptionalRevA.OptionalINCL_AUTO_MSG_INTERVAL.AUTO_MSG_INTERVAL)));
                    }
                    formatData.AddField("MOB_QOS",message.OptionalRevA.MOB_QOS);formatData.AddField("ENC_SUPPORTED",message.OptionalRevA.ENC_SUPPORTED);
                    if(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA != null)
                    {
                        formatData.BeginIE(NORRIRA.Decoder.Text.Cdma.IeSIG_ENCRYPT_SUP.GetName(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA.SIG_ENCRYPT_SUP), NORRIRA.Decoder.Text.Cdma.IeSIG_ENCRYPT_SUP.GetValueText(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA.SIG_ENCRYPT_SUP));NORRIRA.Decoder.Text.Cdma.IeSIG_ENCRYPT_SUP.FormatIE(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA.SIG_ENCRYPT_SUP, formatData, context);formatData.EndIE();
                        formatData.BeginIE(NORRIRA.Decoder.Text.Cdma.IeUI_ENCRYPT_SUP.GetName(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA.UI_ENCRYPT_SUP), NORRIRA.Decoder.Text.Cdma.IeUI_ENCRYPT_SUP.GetValueText(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA.UI_ENCRYPT_SUP));NORRIRA.Decoder.Text.Cdma.IeUI_ENCRYPT_SUP.FormatIE(message.OptionalRevA.OptionalINCL_ENCRYPT_DATA.UI_ENCRYPT_SUP, formatData, context);formatData.EndIE();
                    }
                    formatData.AddField("USE_SYNC_ID",message.OptionalRevA.USE_SYNC_ID);formatData.AddField("CS_SUPPORTED",message.OptionalRevA.CS_SUPPORTED);formatData.AddField("BCCH_SUPPORTED",message.OptionalRevA.BCCH_SUPPORTED);formatData.AddField("MS_INIT_POS_LOC_SUP_IND",message.OptionalRevA.MS_INIT_POS_LOC_SUP_IND);
                    formatData.AddField("PILOT_INFO_REQ_SUPPORTED",message.OptionalRevA.PILOT_INFO_REQ_SUPPORTED);
                }
                NORRIRA.Decoder.Text.Cdma.IeConditionalCrc30Bits.FormatIE(message.CRC, formatData, context);
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.PchExtendedSystemParameters messageInstance = message as NORRIRA.Decoder.Messages.Cdma.PchExtendedSystemParameters;
            if(messageInstance != null)
            {
                FormatMessage(messageInstance, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
