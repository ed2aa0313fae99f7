using System;

using RohdeSchwarz.ViCom;
using RohdeSchwarz.ViCom.GSM;

using msclr.interop;

using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Frames.RohdeSchwarz;
using NORRIRA.DataModel;


namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// Base for the technology-specific interfaces. It owns the BasicInterface given to its
	/// constructor and disposes it on either disposal path.
	/// </summary>
	public class AppInterface
		: IAppInterface
	{
		#region DestructorConstructorAndFinalizer
		/// <summary>
		/// Ownership passes to this object. If the same BasicInterface is handed to two
		/// AppInterface instances, it is disposed once by each of them.
		/// </summary>
		public AppInterface(BasicInterface basicInterface)
		{
			this.m_basicInterface = basicInterface;
		}

		private void DoDestructor()
		{
			Tracer.Write(TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)");
			DoFinalizer();
		}
		/// <summary>
		/// Unlike most classes here, the finalizing path also disposes a managed object, the
		/// BasicInterface.
		/// </summary>
		private unsafe void DoFinalizer()
		{
			Tracer.Write(TraceCategory.Handler, TraceEventType.Critical, "Finalizer");
			// Finalize managed resources - only called in DoFinalizer
			if (this.m_basicInterface != null)
			{
				this.m_basicInterface.Dispose();
			}
			// The field is cleared after disposal, so a repeated Dispose skips the BasicInterface
			// instead of disposing it again.
			this.m_basicInterface = null;
		}

		#endregion // DestructorConstructorAndFinalizer
		#region properties
		/// <summary>
		/// Returns null once this object has been disposed.
		/// </summary>
		public virtual IBasicInterface GetBasicInterface()
		{
			IBasicInterface res = this.m_basicInterface;
			return res;
		}
		/// <summary>
		/// The base version ignores both arguments and returns false. Overrides supply the actual
		/// behaviour.
		/// </summary>
		public virtual Boolean ApplySettings(StatusFrame status, INativeScanSettings settings)
		{
			Boolean retValue = false;
			return retValue;
		}

		/// <summary>
		/// The base version does not keep sendFrame, so no frames are delivered through it.
		/// </summary>
		public virtual void RegisterResultDataListener(Action<ObjectFrame> sendFrame)
		{
		}

		public virtual void UnregisterResultDataListener()
		{
		}

		/// <summary>
		/// errorDescription is read as a null-terminated 8-bit string in the system ANSI code page.
		/// The text is copied into a managed string, so the caller's buffer is not needed after
		/// return.
		/// </summary>
		protected virtual unsafe StatusFrame CreateStatusFrame(int errorCode, sbyte* errorDescription)
		{
			StatusFrame status = null;
			status = new StatusFrame();
			status.ErrorCode = errorCode;
			status.ErrorDescription = new String(errorDescription);
			// Logged as a warning so that every device error reported as a status frame also shows
			// up in the trace.
			Tracer.Write(TraceCategory.Handler, TraceEventType.Warning, "CreateStatusFrame with cause: {0}, {1}", status.ErrorCode, status.ErrorDescription);
			StatusFrame res = status;
			return res;
		}
		#endregion
		#region private variables
		private BasicInterface m_basicInterface;
		private Int32 sessionIdentity;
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
			// Dispose(false) is reachable only from a derived class, since this class declares no
			// finalizer.
			Dispose(true);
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
			if (disposing) // The destructor has called the Dispose
				DoDestructor();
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
}//RohdeSchwarz.API.Mixed
