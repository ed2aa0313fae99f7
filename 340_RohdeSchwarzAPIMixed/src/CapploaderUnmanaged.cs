/*
 * Holds the settings objects a GSM scan is built from, and the loader base that hands out an
 * application interface. Every class here uses the same disposal chain: Dispose() calls
 * Dispose(true), which runs DoDestructor and then DoFinalizer, while Dispose(false) goes straight
 * to DoFinalizer. The settings classes only trace in that chain, so disposing them releases
 * nothing. GsmChannelMeasurementDetails is the one class that touches native memory, copying its
 * flags into an SChannelMeasSpec that the caller supplies.
 */
using System;

using RohdeSchwarz.ViCom;
using RohdeSchwarz.ViCom.GSM;

using NORRIRA.Core.Trace;
using TimeDetectorType = NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm.TimeDetector;

namespace RohdeSchwarz.API.Mixed
{
	public abstract partial class AppInterfaceLoaderBase
		: IAppInterfaceLoader, IDisposable
	{
		private unsafe ViComLoader* m_pTsmwViComLoader;
		private AppInterface m_appInterface;

		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			this.DoFinalizer();
		}

		/// <summary>
		/// Returns the stored AppInterface through its IAppInterface view; the field is null until
		/// something assigns it, so callers get null in that state.
		/// </summary>
		public virtual IAppInterface GetAppInterface()
		{
			IAppInterface res = this.m_appInterface;
			return res;
		}

		/// <summary>
		/// A true argument selects DoDestructor, which traces and then calls DoFinalizer; false
		/// goes straight to DoFinalizer, so both paths end in the same finalizer step.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
				this.DoDestructor();
			else
				this.DoFinalizer();
		}

		/// <summary>
		/// Runs the disposing path first and then tells the GC to skip finalization, so a finalizer
		/// does not repeat the cleanup.
		/// </summary>
		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize(this);
		}
	}

	[Serializable]
	public partial class CdmaInterfaceLoader : AppInterfaceLoaderBase
	{
		public CdmaInterfaceLoader()
		{
		}
	}

	public class GsmChannelPowerSettings : IDisposable
	{
		/// <summary>
		/// The defaults are set in the static constructor, which runs before the first instance is
		/// built, so the instance field initializers below copy 900 and 16 rather than zero.
		/// </summary>
		private static int DefaultRmsTimeInterval;
		private static int DefaultResultsPerTimeslot;
		private int m_rmsTimeInterval = DefaultRmsTimeInterval;
		private int m_resultsPerTimeslot = DefaultResultsPerTimeslot;

		static GsmChannelPowerSettings()
		{
			DefaultResultsPerTimeslot = 16;
			DefaultRmsTimeInterval = 900;
		}

		public GsmChannelPowerSettings()
		{
		}

		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			DoFinalizer();
		}

		private void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
		}

		/// <summary>
		/// Values are stored exactly as given with no range check, so zero or negative values pass
		/// through unchanged.
		/// </summary>
		public int RmsTimeInterval
		{
			get
			{
				int res = this.m_rmsTimeInterval;
				return res;
			}
			set
			{
				this.m_rmsTimeInterval = value;
			}
		}

		public int ResultsPerTimeslot
		{
			get
			{
				int res = this.m_resultsPerTimeslot;
				return res;
			}
			set
			{
				this.m_resultsPerTimeslot = value;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Both branches reach DoFinalizer, which only traces, so disposing this object more
			// than once has no effect beyond extra trace lines.
			if( disposing )
				this.DoDestructor();
			else
				DoFinalizer();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize(this);
		}
	}

	public class GsmSpectrumSettings : IDisposable
	{
		/// <summary>
		/// As with the channel power defaults, these are assigned in the static constructor before
		/// any instance exists, so a new object starts with 50, 50 and the Rms detector.
		/// </summary>
		private static int DefaultPowerValuesPerChannel;
		private static int DefaultCollectionTime;
		private static TimeDetectorType DefaultTimeDetector;
		private int m_powerValuesPerChannel = DefaultPowerValuesPerChannel;
		private int m_collectionTime = DefaultCollectionTime;
		private TimeDetectorType m_timeDetector = DefaultTimeDetector;

		static GsmSpectrumSettings()
		{
			DefaultCollectionTime = 50;
			DefaultPowerValuesPerChannel = 50;
			DefaultTimeDetector = TimeDetectorType.Rms;
		}

		public GsmSpectrumSettings()
		{
		}

		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			DoFinalizer();
		}

		private void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
		}

		public int PowerValuesPerChannel
		{
			get
			{
				int res = this.m_powerValuesPerChannel;
				return res;
			}
			set
			{
				this.m_powerValuesPerChannel = value;
			}
		}

		public int CollectionTime
		{
			get
			{
				int res = this.m_collectionTime;
				return res;
			}
			set
			{
				this.m_collectionTime = value;
			}
		}

		public TimeDetectorType TimeDetector
		{
			get
			{
				TimeDetectorType res = this.m_timeDetector;
				return res;
			}
			set
			{
				this.m_timeDetector = value;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
				this.DoDestructor();
			else
				DoFinalizer();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Per-channel switches that select which GSM measurements run for one frequency index; the
	/// scan settings hold a collection of these.
	/// </summary>
	public class GsmChannelMeasurementDetails : IDisposable
	{
		private int m_frequencyIndex;
		private bool m_schPower;
		private bool m_carrierToInterference;
		private bool m_dummyBurstRemoval;
		private bool m_dummyBurstPower;
		private bool m_tscPower;
		private bool m_channelPower;
		private bool m_spectrum;
		private bool m_failedSchTrials;

		/// <summary>
		/// A fresh instance asks only for SCH power on frequency index 0; every other measurement
		/// is off.
		/// </summary>
		public GsmChannelMeasurementDetails()
		{
			m_schPower = true;
			m_frequencyIndex = 0;
			m_carrierToInterference = false;
			m_dummyBurstRemoval = false;
			m_dummyBurstPower = false;
			m_tscPower = false;
			m_channelPower = false;
			m_spectrum = false;
			m_failedSchTrials = false;
		}

		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			DoFinalizer();
		}

		private void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
		}

		public int FrequencyIndex
		{
			get
			{
				int res = this.m_frequencyIndex;
				return res;
			}
			set
			{
				this.m_frequencyIndex = value;
			}
		}

		public bool SchPower
		{
			get
			{
				bool res = this.m_schPower;
				return res;
			}
			set
			{
				this.m_schPower = value;
			}
		}

		public bool CarrierToInterference
		{
			get
			{
				bool res = this.m_carrierToInterference;
				return res;
			}
			set
			{
				this.m_carrierToInterference = value;
			}
		}

		public bool DummyBurstRemoval
		{
			get
			{
				bool res = this.m_dummyBurstRemoval;
				return res;
			}
			set
			{
				this.m_dummyBurstRemoval = value;
			}
		}

		public bool DummyBurstPower
		{
			get
			{
				bool res = this.m_dummyBurstPower;
				return res;
			}
			set
			{
				this.m_dummyBurstPower = value;
			}
		}

		public bool TscPower
		{
			get
			{
				bool res = this.m_tscPower;
				return res;
			}
			set
			{
				this.m_tscPower = value;
			}
		}

		public bool ChannelPower
		{
			get
			{
				bool res = this.m_channelPower;
				return res;
			}
			set
			{
				this.m_channelPower = value;
			}
		}

		public bool Spectrum
		{
			get
			{
				bool res = this.m_spectrum;
				return res;
			}
			set
			{
				this.m_spectrum = value;
			}
		}

		public bool FailedSchTrials
		{
			get
			{
				bool res = this.m_failedSchTrials;
				return res;
			}
			set
			{
				this.m_failedSchTrials = value;
			}
		}

		/// <summary>
		/// Writes every switch into the caller's native struct; a null pointer makes the call a
		/// no-op, and no memory is allocated or owned here.
		/// </summary>
		public unsafe void GetNativeChannelMeasurementDetails(SChannelMeasSpec * pChannelMeasurementDetails)
		{
			bool bSchCarrierToInterference = true;
			if( pChannelMeasurementDetails != null )
			{
				// The cast to ushort keeps only the low 16 bits, so 70000 becomes 4464 and -1
				// becomes 65535.
				pChannelMeasurementDetails->uFrequencyIndex = (ushort) m_frequencyIndex;
				pChannelMeasurementDetails->bSch = m_schPower;
				// Carrier-to-interference is passed on only while SCH power is on: SchPower true
				// with CarrierToInterference true gives true, while SchPower false forces false
				// whatever CarrierToInterference holds.
				pChannelMeasurementDetails->bCarrierToInterference = ( m_schPower == bSchCarrierToInterference ) ? m_carrierToInterference : false;
				// The native field names differ from the properties: DummyBurstRemoval feeds
				// bDummyBurstInterference, ChannelPower feeds bPowerScan and Spectrum feeds
				// bInterferenceScan.
				pChannelMeasurementDetails->bDummyBurstInterference = m_dummyBurstRemoval;
				pChannelMeasurementDetails->bDummyBurstPower = m_dummyBurstPower;
				pChannelMeasurementDetails->bTsc = m_tscPower;
				pChannelMeasurementDetails->bPowerScan = m_channelPower;
				pChannelMeasurementDetails->bInterferenceScan = m_spectrum;
				pChannelMeasurementDetails->bFailedSchTrials = m_failedSchTrials;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
				this.DoDestructor();
			else
				DoFinalizer();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize(this);
		}
	}
}
