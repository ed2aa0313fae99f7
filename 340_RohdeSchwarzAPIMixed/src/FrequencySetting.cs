using System;
using NORRIRA.Core.Trace;

namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// One frequency entry, given as a center frequency and a channel number. Disposal only writes
	/// trace entries.
	/// </summary>
	public class FrequencySetting
		: IDisposable
	{
		#region destructor, constructor and finalizer
		/// <summary>
		/// Both values start at zero, so an entry left unset cannot be told apart from channel 0 at
		/// frequency 0.0.
		/// </summary>
		public FrequencySetting()
		{
			m_centerFrequency = 0.0;
			m_channelNumber = 0;
		}
		/// <summary>
		/// The disposing path ends in the same DoFinalizer as the finalizing path, so cleanup stays
		/// in one place.
		/// </summary>
		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			DoFinalizer();
		}
		/// <summary>
		/// Trace output only. This class owns no native memory.
		/// </summary>
		private void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
		}
		#endregion
		#region properties
		public double CenterFrequency
		{
			get
			{
				double res = this.m_centerFrequency;
				return res;
			}
			set
			{
				this.m_centerFrequency = value;
			}
		}
		public int ChannelNumber
		{
			get
			{
				int res = this.m_channelNumber;
				return res;
			}
			set
			{
				this.m_channelNumber = value;
			}
		}
		#endregion
		#region private variables
		private double m_centerFrequency;
		private int m_channelNumber;
		#endregion
		#region IDisposable Members
		// Dispose() calls Dispose(true)
		/// <summary>
		/// Calls the Dispose(bool disposing) to dispose of managed resources, unmanaged resources and call
		/// destructors. A normal call comes through the destructor, because Dipose(true) does not finalize the object.
		/// But the base class can call this function to dispose of the object in a non-deterministic manner.
		/// </summary>
		public void Dispose()
		{
			// No finalizer is declared here, so Dispose(false) runs only when a derived class
			// calls it.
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
		protected virtual void Dispose(bool disposing)
		{
			// The bool disposing is here to choose to dispose by finalization or by disposing.
			if ( disposing ) // The destructor has called the Dispose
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
		#endregion

	}
}//RohdeSchwarz.API.Mixed
