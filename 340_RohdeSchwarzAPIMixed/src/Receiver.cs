using System;
using NORRIRA.Core.Trace;
using System.Text;


namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// Plain holder for the details of one receiver. Disposal only writes trace entries and
	/// releases nothing.
	/// </summary>
	public class Receiver
		: IDisposable
	{
		#region destructor, constructor and finalizer
		public Receiver() { }
		/// <summary>
		/// Disposing path. It writes its own trace line and then runs DoFinalizer, so one Dispose()
		/// call always yields two trace entries.
		/// </summary>
		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			DoFinalizer();
		}
		/// <summary>
		/// This is the only cleanup step for this class, and it writes a trace entry only.
		/// </summary>
		private void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
		}
		#endregion
		#region properties
		public int ChainPosition
		{
			get
			{
				int res = this.m_ChainPosition;
				return res;
			}
			set
			{
				this.m_ChainPosition = value;
			}
		}
		public Model ReceiverType
		{
			get
			{
				Model res = this.m_ReceiverType;
				return res;
			}
			set
			{
				this.m_ReceiverType = value;
			}
		}
		public int SerialNumber
		{
			get
			{
				int res = this.m_SerialNumber;
				return res;
			}
			set
			{
				this.m_SerialNumber = value;
			}
		}
		public int SoftwareVersion
		{
			get
			{
				int res = this.m_SoftwareVersion;
				return res;
			}
			set
			{
				this.m_SoftwareVersion = value;
			}
		}
		public int HardwareVersionMinor
		{
			get
			{
				int res = this.m_HardwareVersionMinor;
				return res;
			}
			set
			{
				this.m_HardwareVersionMinor = value;
			}
		}
		public int HardwareVersionMajor
		{
			get
			{
				int res = this.m_HardwareVersionMajor;
				return res;
			}
			set
			{
				this.m_HardwareVersionMajor = value;
			}
		}
		/// <summary>
		/// Stored as given. No bit of the mask is checked or interpreted here.
		/// </summary>
		public int AvailableMeasurementMask
		{
			get
			{
				int res = this.m_AvailableMeasurementMask;
				return res;
			}
			set
			{
				this.m_AvailableMeasurementMask = value;
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// The output is dot-separated in fixed order: chain position, serial, software version,
		/// hardware minor, hardware major, mask. For example 1, 100234, 5, 2, 3, 7 gives
		/// "1.100234.5.2.3.7". Minor comes before major, and ReceiverType is not included.
		/// </summary>
		public override String ToString()
		{
			StringBuilder strBuilder = null;
			strBuilder = new StringBuilder();
			strBuilder.Append( this.ChainPosition );
			strBuilder.Append( "." );
			strBuilder.Append( this.SerialNumber );
			strBuilder.Append( "." );
			strBuilder.Append( this.SoftwareVersion);
			strBuilder.Append( "." );
			strBuilder.Append( this.HardwareVersionMinor );
			strBuilder.Append( "." );
			strBuilder.Append( this.HardwareVersionMajor );
			strBuilder.Append( "." );
			strBuilder.Append( this.AvailableMeasurementMask );
			String res = strBuilder.ToString();
			return res;
		}
		#endregion
		#region private properties
		private int m_ChainPosition;
		private Model m_ReceiverType;
		private int m_SerialNumber;
		private int m_SoftwareVersion;
		private int m_HardwareVersionMinor;
		private int m_HardwareVersionMajor;
		private int m_AvailableMeasurementMask;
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
			// This class declares no finalizer, so the false branch of Dispose(bool) is reached
			// only when a derived class calls it.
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
