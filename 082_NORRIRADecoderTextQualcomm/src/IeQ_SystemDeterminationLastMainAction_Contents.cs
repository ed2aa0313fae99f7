namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Decoder.Text.Qualcomm.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQ_SystemDeterminationLastMainAction_Contents
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_SystemDeterminationLastMainAction_Contents ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Optional_ACCEPT", "", new object[0]);
			formatData.AddField("Accept", ie.Accept);
			formatData.AddField("PowerSave", ie.PowerSave);
			formatData.AddField("BackgroundMeasurement", ie.BackgroundMeasurement);
			formatData.AddField("Dedicated Measurement", ie.DedicatedMeasurement);
			formatData.AddField("Acquire_1xEVDO", ie.Acquire1xEVDO);
			formatData.AddField("Acquire_AMPS", ie.AcquireAmps);
			formatData.AddField("Acquire_CDMA", ie.AcquireCdma);
			formatData.AddField("Continue", ie.Continue);
			if (ie.OptionalACQUIRE != null)
			{
				formatData.AddField("Acquired Band", string.Format("{0} ({1})", ie.OptionalACQUIRE.AcquiredBand, Q_SmallFrequencyBandTable.Lookup(ie.OptionalACQUIRE.AcquiredBand)), new object[0]);
				formatData.AddField("Acquired Channel", ie.OptionalACQUIRE.AcquiredChannel);
			}
			var bytePosition = ie.OptionalSKIP1;
			if (ie.OptionalACQUIRE_CDMA != null)
			{
				formatData.AddField("Cdma Frequency Blocks Or Systems", string.Format("{0} ({1})", ie.OptionalACQUIRE_CDMA.CdmaFrequencyBlocksOrSystems, Q_FrequencyBlocksOrSystemsTable.Lookup(ie.OptionalACQUIRE_CDMA.CdmaFrequencyBlocksOrSystems)), new object[0]);
				formatData.AddField("Is New Mode Or Block System", string.Format("{0} ({1})", ie.OptionalACQUIRE_CDMA.IsNewModeOrBlockSystem, Q_TrueFalseTable.Lookup(ie.OptionalACQUIRE_CDMA.IsNewModeOrBlockSystem)), new object[0]);
			}
			if (ie.OptionalACQUIRE_AMPS != null)
			{
				formatData.AddField("Is AMPS 2nd CCH", string.Format("{0} ({1})", ie.OptionalACQUIRE_AMPS.IsAmps2ndCCH, Q_TrueFalseTable.Lookup(ie.OptionalACQUIRE_AMPS.IsAmps2ndCCH)), new object[0]);
				formatData.AddField("Max Redirect Delay", ie.OptionalACQUIRE_AMPS.MaxRedirectDelay);
			}
			if (ie.OptionalDED_MEAS != null)
			{
				formatData.AddField("Measurement Type", string.Format("{0} ({1})", ie.OptionalDED_MEAS.MeasurementType, Q_MeasurementTypeTable.Lookup(ie.OptionalDED_MEAS.MeasurementType)), new object[0]);
				formatData.AddField("Measurement Id", ie.OptionalDED_MEAS.MeasurementId);
			}
			var bytePosition2 = ie.OptionalSKIP2;
			formatData.AddField("State", string.Format("{0} ({1})", ie.SystemDeterminationState, Q_SystemDeterminationStateTable.Lookup(ie.SystemDeterminationState)), new object[0]);
			formatData.AddField("Serving system is on", string.Format("{0} ({1})", ie.ServingSystemIsOn, Q_TrueFalseTable.Lookup(ie.ServingSystemIsOn)), new object[0]);
			formatData.AddField("isReselection", string.Format("{0} ({1})", ie.isReselection, Q_TrueFalseTable.Lookup(ie.isReselection)), new object[0]);
			formatData.AddField("isHandoff", string.Format("{0} ({1})", ie.isHandoff, Q_TrueFalseTable.Lookup(ie.isHandoff)), new object[0]);
			formatData.AddField("isRedirection", string.Format("{0} ({1})", ie.isRedirection, Q_TrueFalseTable.Lookup(ie.isRedirection)), new object[0]);
			if (ie.OptionalIN_SERVICE != null)
			{
				formatData.AddField("Mode", string.Format("{0} ({1})", ie.OptionalIN_SERVICE.Mode, Q_SystemModeTable.Lookup(ie.OptionalIN_SERVICE.Mode)), new object[0]);
				formatData.AddField("Band", string.Format("{0} ({1})", ie.OptionalIN_SERVICE.Band, Q_SmallFrequencyBandTable.Lookup(ie.OptionalIN_SERVICE.Band)), new object[0]);
				formatData.AddField("Roam", string.Format("{0} ({1})", ie.OptionalIN_SERVICE.Roam, Q_RoamingStatusTable.Lookup(ie.OptionalIN_SERVICE.Roam)), new object[0]);
				formatData.AddField("Channel", ie.OptionalIN_SERVICE.Channel);
				if (ie.OptionalIN_SERVICE.OptionalSYSTEM_AMPS != null)
				{
					formatData.AddField("SID", ie.OptionalIN_SERVICE.OptionalSYSTEM_AMPS.SID);
				}
				if (ie.OptionalIN_SERVICE.OptionalSYSTEM_CDMA != null)
				{
					formatData.AddField("SID", ie.OptionalIN_SERVICE.OptionalSYSTEM_CDMA.SID);
					formatData.AddField("NID", ie.OptionalIN_SERVICE.OptionalSYSTEM_CDMA.NID);
				}
				if (ie.OptionalIN_SERVICE.OptionalEvdoSectorId != null)
				{
					formatData.BeginIE("EVDO_Sector_ID", IeHexString_8bit.GetValueText(ie.OptionalIN_SERVICE.OptionalEvdoSectorId));
					IeHexString_8bit.FormatIE(ie.OptionalIN_SERVICE.OptionalEvdoSectorId, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_SystemDeterminationLastMainAction_Contents ie)
		{
			return string.Empty;
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_SystemDeterminationLastMainAction_Contents ie)
		{
			return "Optional_CONTENTS";
		}
	}
}
