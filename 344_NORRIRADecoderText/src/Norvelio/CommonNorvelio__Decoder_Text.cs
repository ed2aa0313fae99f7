using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text.Norvelio.Tables;


namespace NORRIRA.Decoder.Text.Norvelio
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGmmProtocolState
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeGmmProtocolState ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ModuleState", string.Format("0x{0} - {1}", (object)ie.ModuleState, (object)GmmModuleStateTable.Lookup(ie.ModuleState)));
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeGmmProtocolState ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeGmmProtocolState ie)
		{
			return "Gmm Protocol State";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSinterrat
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeSinterrat ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Sinterrat", ie.Sinterrat);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeSinterrat ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeSinterrat ie)
		{
			return "Sinterrat";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGprsTfiTimeslotConfig
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeGprsTfiTimeslotConfig ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("UplinkValid", ie.UplinkValid);
			if (ie.OptionalUplinkDataPresent != null)
			{
				formatData.AddField("Uplink TFI", ie.OptionalUplinkDataPresent.UplinkTfi);
				formatData.AddField("Uplink TimeSlotBitmap", string.Format("0x{0:X2}", ie.OptionalUplinkDataPresent.UplinkTimeslotBitmap));
			}
			formatData.AddField("DownlinkValid", ie.DownlinkValid);
			if (ie.OptionalDownlinkDataPresent != null)
			{
				formatData.AddField("Downlink TFI", ie.OptionalDownlinkDataPresent.DownlinkTfi);
				formatData.AddField("Downlink TimeSlotBitmap", string.Format("0x{0:X2}", ie.OptionalDownlinkDataPresent.DownlinkTimeslotBitmap));
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeGprsTfiTimeslotConfig ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeGprsTfiTimeslotConfig ie)
		{
			return "GPRS TFI timslot config";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDedicatedPhychParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeDedicatedPhychParameters ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NumberOfPhysicalChannels", ie.NumberOfPhysicalChannels);
			if (ie.OptionalChannels != null)
			{
				string listItemValueText = string.Empty;
				if (ie.OptionalChannels.PhysicalChannels != null)
				{
					formatData.BeginArray("PhysicalChannels", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Datang.IeDedicatedPhychParameters.TagChannels.PhysicalChannelsElement elem in ie.OptionalChannels.PhysicalChannels)
					{
						formatData.BeginArrayItem(listItemValueText);
						formatData.AddField("PhysicalChannelId", elem.PhysicalChannelId);
						formatData.AddField("PhysicalChannelDirection", string.Format("0x{0} - {1}", (object)elem.PhysicalChannelDirection, (object)TransportChannelDirectionTable.Lookup(elem.PhysicalChannelDirection)));
						formatData.AddField("Timeslot", elem.Timeslot);
						formatData.AddField("ChannelCode", string.Format("0x{0} - {1}", (object)elem.ChannelCode, (object)PhysicalChannelCodeTable.Lookup(elem.ChannelCode)));
						formatData.AddField("MidambleConfiguration", elem.MidambleConfiguration);
						formatData.AddField("MidambleShift", elem.MidambleShift);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				formatData.AddField("UlRepetitionPeriod", ie.OptionalChannels.UlRepetitionPeriod);
				formatData.AddField("UlRepetitionLength", ie.OptionalChannels.UlRepetitionLength);
				formatData.AddField("DlRepetitionPeriod", ie.OptionalChannels.DlRepetitionPeriod);
				formatData.AddField("DlRepetitionLength", ie.OptionalChannels.DlRepetitionLength);
				formatData.BeginIE("WorkFrequency", IeUarfcn.GetValueText(ie.OptionalChannels.WorkFrequency));
				IeUarfcn.FormatIE(ie.OptionalChannels.WorkFrequency, formatData, context);
				formatData.EndIE();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeDedicatedPhychParameters ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeDedicatedPhychParameters ie)
		{
			return "Dedicated Phych Parameter";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGsmMsClass
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeGsmMsClass ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("MsClass", ie.MsClass);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeGsmMsClass ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeGsmMsClass ie)
		{
			return "GSM Ms Class";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeScell_SsearchHcs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeScell_SsearchHcs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("SsearchHcs", ie.SsearchHcs);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeScell_SsearchHcs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeScell_SsearchHcs ie)
		{
			return "SsearchHcs";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsScchInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsScchInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NumSamples", ie.NumSamples);
			if (ie.OptionalSamples != null)
			{
				string listItemValueText = string.Empty;
				if (ie.OptionalSamples != null)
				{
					formatData.BeginArray("OptionalSamples", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Norvelio.IeHsScchSample elem in ie.OptionalSamples)
					{
						formatData.BeginArrayItem(listItemValueText);
						IeHsScchSample.FormatIE(elem, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsScchInformation ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsScchInformation ie)
		{
			return "HSSCCH information";
		}

	}


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsSichInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsSichInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NumSamples", ie.NumSamples);
			if (ie.OptionalSamples == null)
			{
				return;
			}

			string listItemValueText = string.Empty;
			if (ie.OptionalSamples != null)
			{
				formatData.BeginArray("OptionalSamples", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Norvelio.IeHsSichSample elem in ie.OptionalSamples)
				{
					formatData.BeginArrayItem(listItemValueText);
					IeHsSichSample.FormatIE(elem, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsSichInformation ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsSichInformation ie)
		{
			return "HSSICH Information";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeScell_Rs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeScell_Rs ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Rs", ie.Rs);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeScell_Rs ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeScell_Rs ie)
		{
			return "Scell_Rs";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsPdschMeasureInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsPdschMeasureInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("HsPdschSir", ie.HsPdschSir);
			formatData.AddField("Measurement of Timeslots", ie.NumTimeslots);
			string listItemValueText = string.Empty;
			if (ie.OptionalTimeslots != null)
			{
				formatData.BeginArray("OptionalTimeslots", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Datang.IeHsPdschTimeslotMeasurement elem in ie.OptionalTimeslots)
				{
					formatData.BeginArrayItem(listItemValueText);
					formatData.BeginIE(IeHsPdschTimeslotMeasurement.GetName(elem), IeHsPdschTimeslotMeasurement.GetValueText(elem));
					IeHsPdschTimeslotMeasurement.FormatIE(elem, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsPdschMeasureInfo ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsPdschMeasureInfo ie)
		{
			return "HS-PDSCH Measurements";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNonSchedConfigureInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeNonSchedConfigureInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Active Time Valid", string.Format("0x{0} - {1}", ie.ActiveTimeValid, NORRIRA.Decoder.Text.L3.Tables.YesNoTable.Lookup((uint)ie.ActiveTimeValid)));

			formatData.AddField("Eucch Number", ie.NumEucch);
			if (ie.TimeslotInfo != 0)
			{
				formatData.BeginBitmaskTable(ie.TimeslotInfo, "TimeslotInfomation", string.Empty);
				for (int bit = 7; bit >= 0; bit--)
				{
					formatData.AddComment(Datang.BitMaskTables.NonSchedTimeslotBitMaskTable.Lookup(bit, ie.TimeslotInfo));
				}
			}
			else
			{
				formatData.BeginBitmaskTable(ie.TimeslotInfo, "TimeslotInfomation", (object)Datang.BitMaskTables.NonSchedTimeslotBitMaskTable.Lookup(0, ie.TimeslotInfo));
			}
			formatData.EndBitmaskTable();

			formatData.AddField("Prri", ie.Prri);
			formatData.AddField("Eucch Number", ie.ActiveTime);
			formatData.AddField("Subframe Amount", ie.SubframeAmount);
			formatData.AddField("Rep Period", ie.RepPeriod);
			if (ie.OptionalRepLength != null)
			{
				formatData.AddField("Rep Length", ie.OptionalRepLength);
			}
			string channelCodeStr = string.Empty;
			channelCodeStr = string.Format("0x{0:X2}", Datang.Tables.ChannelCodeTable.Lookup(ie.ChannelCode));
			formatData.AddField("ChannelCode", channelCodeStr);
			if (ie.OptionalMinSlotsEhich != null)
			{
				formatData.AddField("Min Slot Ehich", ie.OptionalMinSlotsEhich);
			}
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeNonSchedConfigureInfo ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeNonSchedConfigureInfo ie)
		{
			return "Non-Sched Control Channel Configure info";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSyncUlTransmitPower
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeSyncUlTransmitPower ie, FormatData formatData, TextDecoderContext context)
		{
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeSyncUlTransmitPower ie)
		{
			string valueText = string.Empty;
			if (ie.SyncUlTransmitPower_raw != 255)
			{
				valueText = string.Format("{0} dBm", ie.SyncUlTransmitPower_raw - 120);
			}
			else
			{
				valueText = "N/A";
			}

			return valueText;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeSyncUlTransmitPower ie)
		{
			return "Sync UlTransmit Power";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsScchMeasureInfo
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsScchMeasureInfo ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Rscp", ie.Rscp);
			formatData.AddField("Iscp", ie.Iscp);
			formatData.AddField("Ci", ie.Ci);
			formatData.AddField("Sir", ie.Sir);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsScchMeasureInfo ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsScchMeasureInfo ie)
		{
			return "Hs-Scch Measurement";
		}

	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCcProtocolState
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeCcProtocolState ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("ModuleState", string.Format("0x{0} - {1}", (object)ie.ModuleState, (object)CcModuleStateTable.Lookup(ie.ModuleState)));
			formatData.AddField("TransactionId", ie.TransactionId);
		}
		public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeCcProtocolState ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeCcProtocolState ie)
		{
			return "Cc Protocol State";
		}

	}

}
