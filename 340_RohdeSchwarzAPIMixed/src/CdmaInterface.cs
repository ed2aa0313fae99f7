using System;

using NORRIRA.Core.Trace;
using RohdeSchwarz.ViCom;
using RohdeSchwarz.ViCom.CDMA;

namespace RohdeSchwarz.API.Mixed
{
    /// <summary>
    /// CDMA specialisation of AppInterface that also holds a pointer to a native CDMA interface.
    /// </summary>
    public partial class CdmaInterface : AppInterface
	{
        unsafe CViComCdmaInterface* m_pCdmaInterface;

        #region DestructorConstructorAndFinalizer
        
        /// <summary>
        /// Unlike the base class, this path writes no trace entry before DoFinalizer.
        /// </summary>
        private void DoDestructor()
		{
			DoFinalizer();
		}
        /// <summary>
        /// Only clears the pointer. No native release call is made here.
        /// </summary>
        private unsafe void DoFinalizer()
		{
			if ( m_pCdmaInterface != null )
			{
				m_pCdmaInterface = null;
			}
		}
		#endregion // DestructorConstructorAndFinalizer
		#region IDisposable Members
		// Dispose() calls Dispose(true)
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
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The bool disposing is here to choose to dispose by finalization or by disposing.
			if (disposing) // The destructor has called the Dispose
			{
				// Finalize managed resources
				try
				{
                    // The finally block makes the base cleanup, which disposes the BasicInterface,
                    // run even if this class's own step throws.
                    DoDestructor();
				}
				finally
				{
					// call the base class
					base.Dispose(true);
				}
			}
			else
			{
				// The destructor has called the finalizer, because in the destructor we call a virtual
				// Dispose function and then we need to call the finalizer of this class,
				// so we actually finalize the unmanaged resources here.
				try
				{
					// finalize unmanaged resources
					DoFinalizer();
				}
				finally
				{
					// The finalizing path passes false to the base, which takes its finalizing
					// branch. That branch still disposes the BasicInterface.
					base.Dispose(false);
				}
			}
		} // Dispose( bool disposing )
		#endregion // IDisposable Members
	}
}//RohdeSchwarz.API.Mixed
