/*
 * Keeps a native loader pointer and an application interface, hands the interface out through
 * GetAppInterface, and releases resources through the standard dispose pattern. Explicit Dispose
 * writes a trace message and then runs Cleanup, while the finalizer runs Cleanup without that
 * extra trace.
 */
namespace RohdeSchwarz.API.Mixed
{
    using RohdeSchwarz.ViCom;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NORRIRA.Core.Trace;

    public abstract unsafe partial class AppInterfaceLoaderBase2 : IAppInterfaceLoader, IDisposable
    {
        private TsmwViComLoader* m_pTsmwViComLoader;
        private AppInterface m_appInterface;

        ~AppInterfaceLoaderBase2()
        {
            this.Dispose(false);
        }

        private void Destruct()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Destructor (calls finalizer)", new object[0]);
            this.Cleanup();
        }

        public virtual IAppInterface GetAppInterface()
        {
            return this.m_appInterface;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Destruct();
            }
            else
            {
                this.Cleanup();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Reached only if Dispose(true) returns normally, so a cleanup that throws leaves the
            // finalizer scheduled.
            GC.SuppressFinalize(this);
        }
    }
}
