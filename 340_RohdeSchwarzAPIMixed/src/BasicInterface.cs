using System;

using RohdeSchwarz.ViCom;
using RohdeSchwarz.ViCom.GSM;

using NORRIRA.Core.Trace;


namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// Holds a pointer to the native ViCom basic interface. Disposal here writes trace entries only
	/// and does not change m_basicInterface.
	/// </summary>
	public partial class BasicInterface
		: IBasicInterface
	{
		private unsafe CViComBasicInterface* m_basicInterface;

		#region DestructorConstructorAndFinalizer
		/// <summary>
		/// Disposing path. It traces and then runs the same DoFinalizer as the finalizing path.
		/// </summary>
		private void DoDestructor()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Destructor (calls finalizer)" );
			this.DoFinalizer();
		}
		/// <summary>
		/// Both disposal paths end here, so anything added to this method runs for Dispose() and
		/// for Dispose(false).
		/// </summary>
		private unsafe void DoFinalizer()
		{
			Tracer.Write( TraceCategory.Handler, TraceEventType.Critical, "Finalizer" );
        }
		#endregion // DestructorConstructorAndFinalizer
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
		#endregion // IDisposable Members
	}
}//RohdeSchwarz.API.Mixed
