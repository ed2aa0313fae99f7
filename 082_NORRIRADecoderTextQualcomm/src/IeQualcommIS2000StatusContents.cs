namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommIS2000StatusContents
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommIS2000StatusContents ie, FormatData formatData, TextDecoderContext context) 
		{
			formatData.AddField(@"RF_MODE", string.Format("{0} {1}", ie.RF_MODE, Tables.IS2000_Q_RfModeTable.Lookup(ie.RF_MODE)));
			formatData.AddField(@"PREF_MOB_BAND", string.Format("{0} {1}", ie.BAND_CLASS, Tables.BandClassTable.Lookup(ie.BAND_CLASS)));
			formatData.AddField(@"CDMA_RX_STATE", string.Format("{0} {1}", ie.CDMA_RX_STATE, Tables.CdmaRxStateTable.Lookup(ie.CDMA_RX_STATE)));
			formatData.AddField(@"CDMA_GOOD_FRAMES", string.Format("{0} {1}", ie.CDMA_GOOD_FRAMES, Tables.CdmaGoodFramesTable.Lookup(ie.CDMA_GOOD_FRAMES)));
			formatData.AddField(@"ANALOG_CORRECTED_FRAMES", (ie.ANALOG_CORRECTED_FRAMES));
			formatData.AddField(@"ANALOG_BAD_FRAMES", (ie.ANALOG_BAD_FRAMES));
			formatData.AddField(@"ANALOG_WORD_SYNCS", (ie.ANALOG_WORD_SYNCS));
			string valueText=string.Empty;
			if(ie.RF_MODE == 0)
			{
				valueText = string.Format("{0} {1}", ie.ENTRY_REASON, Tables.AnalogEntryReasonTable.Lookup(ie.ENTRY_REASON));
			}
			else if(ie.RF_MODE == 1 || ie.RF_MODE == 2)
			{
				valueText = string.Format("{0} {1}", ie.ENTRY_REASON, Tables.CdmaEntryReasonTable.Lookup(ie.ENTRY_REASON));
			}
			else
			{
				valueText = string.Format("{0} Unknown ENTRY_REASON for currect RF_MODE",ie.ENTRY_REASON);
			}
			formatData.AddField(@"ENTRY_REASON", @valueText);
			formatData.AddField(@"CURR_CHAN", (ie.CURR_CHAN));
			formatData.AddField(@"SID", (ie.SID));
			formatData.AddField(@"NID", (ie.NID));
			formatData.AddField(@"LOCAID", (ie.LOCAID));
			formatData.AddField(@"RSSI", string.Format("{0} ({1} dBm)", ie.RSSI, (-110 + ie.RSSI * 62 / 255.0)));
			formatData.AddField(@"POWER", (ie.POWER));
			formatData.AddField(@"NUM_PILOTS", (ie.NUM_PILOTS));
			if(ie.OptionalActiveSetPilots!=null)
			{
				if(ie.OptionalActiveSetPilots.ActiveSetArray!=null )
				{
				formatData.BeginArray(@"Active_Set", string.Empty);
				foreach(NORRIRA.Decoder.Messages.Qualcomm.IeActiveSet item in ie.OptionalActiveSetPilots.ActiveSetArray)
				{
					formatData.BeginArrayItem(string.Empty);
					formatData.BeginIE(IeActiveSet.GetName(item), IeActiveSet.GetValueText(item));
					IeActiveSet.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
				}
			}
			formatData.AddField(@"CONTROL_HOLD_ENABLE", string.Format("{0} {1}", ie.CONTROL_HOLD_ENABLE, Tables.ControlHoldStatusTable.Lookup(ie.CONTROL_HOLD_ENABLE)));
			string jitterValue = string.Empty;
			if( ie.CONTROL_HOLD_ENABLE == 1)
			{
				jitterValue = string.Format("{0} {1}", ie.CONTROL_HOLD_GATING_RATE, ie.CONTROL_HOLD_GATING_RATE);
			}
			else
			{
				jitterValue = "-";
			}
			formatData.AddField(@"JITTER_BUFFER_SIZE", (jitterValue));
			formatData.AddField(@"FSCH_RATE", (ie.FSCH_RATE));
			formatData.AddField(@"RSCH_ACTIVE", (ie.RSCH_ACTIVE));
			formatData.AddField(@"RSCH_RATE", (ie.RSCH_RATE));
			formatData.AddField(@"RSCH_WALSH_ID", (ie.RSCH_WALSH_ID));
			formatData.AddField(@"BS_P_REV", (ie.BS_P_REV));
			formatData.AddField(@"FCH_FOR_RC", (ie.FCH_FOR_RC));
			formatData.AddField(@"FCH_REV_RC", (ie.FCH_REV_RC));
			formatData.AddField(@"DCCH_FOR_RC", (ie.DCCH_FOR_RC));
			formatData.AddField(@"DCCH_REV_RC", (ie.DCCH_REV_RC));
			formatData.AddField(@"SCH_FOR_RC", (ie.SCH_FOR_RC));
			formatData.AddField(@"SCH_REV_RC", (ie.SCH_REV_RC));
		}
		
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommIS2000StatusContents ie) 
		{
			string valueText = string.Empty;
			
			return valueText;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommIS2000StatusContents ie) 
		{
			string valueText = @"Status Information";
			
			return valueText;
		}
	}
}
