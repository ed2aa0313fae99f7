using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

using RohdeSchwarz.ViCom;
using RohdeSchwarz.ViCom.GSM;

using msclr.interop;

using NORRIRA.Core.Trace;




namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// Gathers the GSM scan options. It owns three native structures, each with one heap buffer
	/// inside, and releases all of them in DoFinalizer.
	/// </summary>
	public partial class GsmScanSettings
         : INativeScanSettings
	{
		private int m_measurementRate;
		private bool m_systemInformation;
		private Collection<FrequencySetting> m_frequencySettings;
		private Collection<GsmChannelMeasurementDetails> m_channelMeasurementDetails;
		private GsmChannelPowerSettings m_channelPowerSettings;
		private GsmSpectrumSettings m_spectrumSettings;
		private unsafe SChannelSettings* m_channelSettings;
		private unsafe SMeasurementDetails* m_measurementDetails;
		private unsafe SDemodulationSettings* m_demodulationSettings;

		#region DestructorConstructorAndFinalizer
		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			DoFinalizer();
		}
		/// <summary>
		/// Runs on both disposal paths. Managed members are released first, then the native blocks.
		/// </summary>
		private unsafe void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
			// Finalize managed resources - only called in DoFinalizer
			if( m_frequencySettings != null )
			{
				try
				{
					// The cast gives a non-null result only if the collection's runtime type
					// implements IDisposable. Collection<T> itself does not, so individual
					// FrequencySetting items are not disposed here.
					IDisposable disposable = m_frequencySettings as IDisposable;
					if( disposable != null )
						disposable.Dispose();
				}
				finally
				{
					// Cleared in finally, so the field is null even when the child's Dispose
					// throws.
					m_frequencySettings = null;
				}
			}

			if( m_channelMeasurementDetails != null )
			{
				try
				{
					// Same rule as for the frequency settings: the items are not disposed one by
					// one.
					IDisposable disposable = m_channelMeasurementDetails as IDisposable;
					if( disposable != null )
						disposable.Dispose();
				}
				finally
				{
					m_channelMeasurementDetails = null;
				}
			}

			if( m_channelPowerSettings != null )
			{
				try
				{
					m_channelPowerSettings.Dispose();
				}
				finally
				{
					m_channelPowerSettings = null;
				}
			}

			if( m_spectrumSettings != null )
			{
				try
				{
					m_spectrumSettings.Dispose();
				}
				finally
				{
					m_spectrumSettings = null;
				}
			}

			// Finalize unmanaged resources
			#region M_r_g_free
			if( m_channelSettings != null )
			{
				NativeHeap.Free(m_channelSettings->psTscIndices);
				// The inner buffer has to be freed before its structure is deleted, because the only
				// pointer to it lives inside that structure.
				m_channelSettings->psTscIndices = null;
				// The count is reset together with the pointer so that the two never disagree.
				m_channelSettings->uNoTscIndices = 0;
				// Each structure is checked for null first, so a structure that was already
				// released is skipped.
				NativeHeap.Delete(m_channelSettings);
				m_channelSettings = null;
			}

			if( m_measurementDetails != null )
			{
				NativeHeap.Free(m_measurementDetails->psDetailedMeasurements);
				m_measurementDetails->psDetailedMeasurements = null;
				m_measurementDetails->uNumDetailedMeasurements = 0;
				NativeHeap.Delete(m_measurementDetails);
				m_measurementDetails = null;
			}

			if( m_demodulationSettings != null )
			{
				NativeHeap.Free(m_demodulationSettings->pcSyncronizationFile);
				m_demodulationSettings->pcSyncronizationFile = null;
				m_demodulationSettings->uLengthOfSyncronizationFileName = 0;
				NativeHeap.Delete(m_demodulationSettings);
				m_demodulationSettings = null;
			}
			#endregion
		}
		#endregion // DestructorConstructorAndFinalizer
		#region helpers
		private static int MAX_NUM_OF_FREQUENCIES = 2048;
		/// <summary>
		/// No range check. The value is passed on exactly as set.
		/// </summary>
		public int MeasurementRate
		{
			get
			{
				int res = this.m_measurementRate;
				return res;
			}
			set
			{
				this.m_measurementRate = value;
			}
		}
		/// <summary>
		/// Marshalled as a single byte to match a one-byte native bool.
		/// </summary>
		public bool SystemInformation
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool res = this.m_systemInformation;
				return res;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				this.m_systemInformation = value;
			}
		}
		/// <summary>
		/// The setter replaces the collection without disposing the previous one. Only the
		/// collection held at disposal time is processed.
		/// </summary>
		public virtual Collection<FrequencySetting> FrequencySettings
		{
			get
			{
				Collection<FrequencySetting> res = this.m_frequencySettings;
				return res;
			}
			set
			{
				this.m_frequencySettings = value;
			}
		}
		/// <summary>
		/// Read-only reference. Callers add items to the returned collection itself.
		/// </summary>
		public Collection<GsmChannelMeasurementDetails> ChannelMeasurementDetails
		{
			get
			{
				Collection<GsmChannelMeasurementDetails> res = this.m_channelMeasurementDetails;
				return res;
			}
		}
		/// <summary>
		/// Reads Count directly, so the collection must be non-null. It is null after disposal. Any
		/// single entry makes this true.
		/// </summary>
		public bool DetailedMeasurementSpecified
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool res = ( this.m_channelMeasurementDetails.Count > 0 ) ? true : false;
				return res;
			}
		}
		public GsmChannelPowerSettings ChannelPowerSettings
		{
			get
			{
				GsmChannelPowerSettings res = this.m_channelPowerSettings;
				return res;
			}
		}
		public GsmSpectrumSettings SpectrumSettings
		{
			get
			{
				GsmSpectrumSettings res = this.m_spectrumSettings;
				return res;
			}
		}
		#endregion // helpers
		#region IDisposable Members
		// Dispose() calls Dispose(true)
		/// <summary>
		/// Calls the Dispose(bool disposing) to dispose of managed resources, unmanaged resources and call
		/// destructors. A normal call comes through the destructor, because Dipose(true) does not finalize the object.
		/// But the base class can call this function to dispose of the object in a non-deterministic manner.
		/// </summary>
		public void Dispose()
		{
			// Dispose(false) is reachable only from a derived class, since this class declares no
			// finalizer.
			Dispose( true );
			GC.SuppressFinalize(this);
		}
		// NOTE: Leave out the finalizer altogether if this class doesn't 
		// own unmanaged resources itself, but leave the others on
		// Dispose(bool disposing) because derived classes could contain unmanaged resources.
		/// <summary>
		/// The finalizer is called by the destructor indirectly. The compiler creates code that calls the finalizer
		/// of it's parent class, which will then call the finalizer of
		/// its parent class when it's finished and so on. So for that reason we need a protected
		/// finalizer. Implement this function to have this function call for you automatically and recursively in your
		/// derived class finalizer or destructor.
		/// 
		/// In this (unmanaged) class a call to this finalizer will clean up the unmanaged objects of this instance by
		/// calling the DoFinalizer() function. To clean up the managed resources (which are not needed to be
		/// finalized in a call from the destructor) as well, Dispose(bool disposing) is called. Also call Dispose() and
		/// set all large objects to null at cleanup of the managed resources. Additionally, all other child objects pointing
		/// to this object are processed as well by setting null pointers. This in fact invalidates
		/// this object, because all public functions are now effectively disabled because their private data members are
		/// disabled by cleaning up the managed resources at this stage.
		/// </summary>
		/// <param name="disposing">A boolean to choose between managed and unmanaged resource finalizing</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]  bool disposing)
		{
			// The bool disposing is here to choose to dispose by finalization or by disposing.
			if( disposing ) // The destructor has called the Dispose
				this.DoDestructor();
			else 
			{
				// The destructor has called the finalizer, because in the destructor we call a virtual
				// Dispose function and then we need to call the finalizer of this class,
				// so we actually finalize the unmanaged resources here.
				// Finalize the unmanaged resources
				DoFinalizer();
			}

		}// Dispose( bool disposing )
		#endregion // IDisposable Members
	}
}
