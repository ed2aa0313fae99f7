using System;
using NORRIRA.Equipment.DRT.API.Adapter;

// The LTE side of the DRT API that the DRT equipment's signal scan (213) uses and that stood nowhere: the scan
// parameters its start message lays out, their choices (the numbers are those of the DRT decoder's LTE start-scan
// layout, 158's InfoElem), and the scan task, made as the WiMAX task is. The parameters are a managed record; the task
// holds no native task here, so it never starts (as the other tasks without a native task).

namespace NORRIRA.Equipment.DRT.API.LTE
{
	/// <summary>The channel bandwidth of the LTE carrier to scan.</summary>
	public enum DRTChannelBandwidth
	{
		AutoSelect = 0,
		Bandwidth1p4Mhz = 1,
		Bandwidth3Mhz = 2,
		Bandwidth5Mhz = 3,
		Bandwidth10Mhz = 4,
		Bandwidth15Mhz = 5,
		Bandwidth20Mhz = 6
	}

	/// <summary>The duplexing the scanner looks for.</summary>
	public enum DRTDuplexing
	{
		AutoSelect = 0,
		Fdd = 1,
		Tdd = 2
	}

	/// <summary>The cyclic prefix the scanner looks for.</summary>
	public enum DRTCyclicPrefix
	{
		AutoSelect = 0,
		Normal = 1,
		Extended = 2
	}

	/// <summary>The detection algorithm.</summary>
	public enum DRTDetectionMode
	{
		FastMode = 0,
		RobustMode = 1
	}

	/// <summary>The transmit ports the scanner measures.</summary>
	public enum DRTTxPorts
	{
		AutoSelect = 0,
		TxPorts1 = 1,
		TxPorts2 = 2,
		TxPorts4 = 3
	}

	/// <summary>The parameters of an LTE signal scan.</summary>
	[Serializable]
	public class DRTScanParameters
	{
		public string Band { get; set; } = string.Empty;

		public short[] ChannelList { get; set; } = new short[0];

		public DRTChannelBandwidth Bandwidth { get; set; }

		public int TopN { get; set; }

		public DRTCellIndex[] CellIndexList { get; set; } = new DRTCellIndex[0];

		public string LoggingMode { get; set; } = string.Empty;

		public bool EnableAgc { get; set; }

		public DRTDuplexing DuplexingDetect { get; set; }

		public DRTCyclicPrefix CyclicPrefixDetect { get; set; }

		public int NumAvg { get; set; }

		public DRTDetectionMode Detection { get; set; }

		public DRTTxPorts NumTxPorts { get; set; }

		public float PrimaryDetectThreshold { get; set; }

		public float SecondaryDetectThreshold { get; set; }

		public float DecodeThreshold { get; set; }

		public float SysInfoTimeout { get; set; }

		public DRTMeasurementEnable MeasurementModes { get; set; } = new DRTMeasurementEnable();
	}
}

namespace NORRIRA.Equipment.DRT.API.LTE.Adapter
{
	public delegate void LteMeasurementDataHandler(byte[] value0);

	/// <summary>An LTE signal scan task.</summary>
	public interface IDRTTaskScan : IDRTTask
	{
		void RequestSubmit(DRTScanParameters scanParameters);

		event LteMeasurementDataHandler OnLteMeasurementDataHandler;
	}
}

namespace NORRIRA.Equipment.DRT.API.LTE
{
	using NORRIRA.Equipment.DRT.API.LTE.Adapter;

	/// <summary>An LTE signal scan task: with no native task it submits nothing and never starts.</summary>
	public class DRTTaskScan : DRTTask, IDRTTaskScan
	{
		private LteMeasurementDataHandler lteMeasurementDataEvent;

		public virtual void RequestSubmit(DRTScanParameters scanParameters)
		{
		}

		public virtual event LteMeasurementDataHandler OnLteMeasurementDataHandler
		{
			add { lock (this) { lteMeasurementDataEvent = (LteMeasurementDataHandler)Delegate.Combine(lteMeasurementDataEvent, value); } }
			remove { lock (this) { lteMeasurementDataEvent = (LteMeasurementDataHandler)Delegate.Remove(lteMeasurementDataEvent, value); } }
		}

		protected virtual void raise_OnLteMeasurementDataHandler(byte[] value0)
		{
			LteMeasurementDataHandler handler = lteMeasurementDataEvent;
			if (handler != null)
				handler(value0);
		}
	}
}
