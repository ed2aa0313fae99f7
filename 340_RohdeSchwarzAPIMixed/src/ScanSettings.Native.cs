using System;
using System.Collections.ObjectModel;

using msclr.interop;

namespace RohdeSchwarz.API.Mixed
{
	using GSM = RohdeSchwarz.ViCom.GSM;
	using LTE = RohdeSchwarz.ViCom.LTE;
	using WCDMA = RohdeSchwarz.ViCom.WCDMA;
	using RFPOWERSCAN = RohdeSchwarz.ViCom.RFPOWERSCAN;

	public partial class GsmScanSettings
	{
		/// <summary>
		/// Starts with empty channel lists, default power and spectrum options and the three native
		/// structures allocated and zeroed.
		/// </summary>
		public unsafe GsmScanSettings()
		{
			this.m_frequencySettings = new Collection<FrequencySetting>();
			this.m_channelMeasurementDetails = new Collection<GsmChannelMeasurementDetails>();
			this.m_channelPowerSettings = new GsmChannelPowerSettings();
			this.m_spectrumSettings = new GsmSpectrumSettings();
			this.m_channelSettings = NativeHeap.New<GSM.SChannelSettings>();
			this.m_measurementDetails = NativeHeap.New<GSM.SMeasurementDetails>();
			this.m_demodulationSettings = NativeHeap.New<GSM.SDemodulationSettings>();
		}

		internal unsafe GSM.SChannelSettings* NativeChannelSettings { get { return this.m_channelSettings; } }

		internal unsafe GSM.SMeasurementDetails* NativeMeasurementDetails { get { return this.m_measurementDetails; } }

		internal unsafe GSM.SDemodulationSettings* NativeDemodulationSettings { get { return this.m_demodulationSettings; } }

		/// <summary>
		/// Writes the managed settings into the native structures: at most MAX_NUM_OF_FREQUENCIES
		/// center frequencies, one detailed measurement entry per channel measurement detail, and
		/// the system information flag.
		/// </summary>
		internal unsafe void FillNativeSettings()
		{
			int count = Math.Min(this.m_frequencySettings.Count, MAX_NUM_OF_FREQUENCIES);
			this.m_channelSettings->dwCount = (uint)count;
			for (int i = 0; i < count; i++)
			{
				this.m_channelSettings->pdFrequencyInHz[i] = this.m_frequencySettings[i].CenterFrequency;
			}
			this.m_channelSettings->iMeasurementRate = this.m_measurementRate;

			NativeHeap.Free(this.m_measurementDetails->psDetailedMeasurements);
			int detailCount = this.m_channelMeasurementDetails.Count;
			this.m_measurementDetails->psDetailedMeasurements = detailCount > 0 ? (GSM.SChannelMeasSpec*)NativeHeap.Alloc(detailCount * sizeof(GSM.SChannelMeasSpec)) : null;
			this.m_measurementDetails->uNumDetailedMeasurements = (uint)detailCount;
			for (int i = 0; i < detailCount; i++)
			{
				this.m_channelMeasurementDetails[i].GetNativeChannelMeasurementDetails(this.m_measurementDetails->psDetailedMeasurements + i);
			}

			this.m_demodulationSettings->bSystemInformation = this.m_systemInformation;
		}
	}

	public unsafe partial class LteScanSettings
	{
		public LteScanSettings()
		{
			this.m_frequencySettings = new Collection<FrequencySetting>();
			this.m_channelSettings = NativeModule.New<LTE.SChannelSettings>();
		}

		internal LTE.SChannelSettings* FillNativeSettings()
		{
			this.m_channelSettings->dwCount = (uint)this.m_frequencySettings.Count;
			return this.m_channelSettings;
		}
	}

	public unsafe partial class WcdmaScanSettings
	{
		public WcdmaScanSettings()
		{
			this.m_frequencySettings = new Collection<FrequencySetting>();
			this.m_channelSettings = NativeModule.New<WCDMA.SChannelSettings>();
			this.m_demodulationSettings = NativeModule.New<WCDMA.SDemodulationSettings>();
		}

		internal WCDMA.SChannelSettings* NativeChannelSettings { get { return this.m_channelSettings; } }

		internal WCDMA.SDemodulationSettings* NativeDemodulationSettings { get { return this.m_demodulationSettings; } }

		/// <summary>
		/// Writes mode, rate, the channel count (at most MAX_NUM_OF_FREQUENCIES) and the system
		/// information options into the native structures.
		/// </summary>
		internal void FillNativeSettings()
		{
			this.m_channelSettings->iMeasurementMode = (int)this.m_measurementMode;
			this.m_channelSettings->iMeasurementRate = this.m_measurementRate;
			this.m_channelSettings->dwCount = (uint)Math.Min(this.m_frequencySettings.Count, MAX_NUM_OF_FREQUENCIES);
			this.m_demodulationSettings->iSystemInformationInterval = this.m_systemInformation ? this.m_systemInformationInterval : 0;
			this.m_demodulationSettings->dSystemInformationThreshold = this.m_systemInformationThreshold;
		}
	}

	public unsafe partial class RFPowerScanSettings
	{
		public RFPowerScanSettings()
		{
			this.m_settings = NativeModule.New<RFPOWERSCAN.SSweepSettings>();
		}

		internal RFPOWERSCAN.SSweepSettings* FillNativeSettings()
		{
			this.m_settings->dStartFrequencyInHz = this.m_startFrequency != null ? this.m_startFrequency.Hertz.GetValueOrDefault() : 0;
			this.m_settings->dStopFrequencyInHz = this.m_stopFrequency != null ? this.m_stopFrequency.Hertz.GetValueOrDefault() : 0;
			this.m_settings->iSampleSize = this.m_sampleSize;
			this.m_settings->fMeasurementRate = this.m_measurementRate;
			this.m_settings->eFrequencyDetector = (int)this.m_frequencyDetectorType;
			this.m_settings->eTimeDetector = (int)this.m_timeDetectorType;
			this.m_settings->eWindow = (int)this.m_windowType;
			return this.m_settings;
		}
	}
}
