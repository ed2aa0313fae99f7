/*
 * Keeps a single process-wide resolver that, from construction until disposal, records every
 * unhandled exception in the current AppDomain as a critical infrastructure trace.
 */
using System;
using System.Security;
using NORRIRA.Core.Trace;
namespace NORRIRA.Integration.Base
{
    public sealed class DomainResolver : NORRIRA.Domain.DomainResolver
    {
        #region Instance Creation

        /// <summary>
        /// Built once by the static constructor, so Instance always returns this object.
        /// </summary>
        static readonly DomainResolver OneAndOnlyInstance;
        public static DomainResolver Instance => OneAndOnlyInstance;

        static DomainResolver()
        {
            OneAndOnlyInstance = new DomainResolver();
        }

        #endregion


        #region Service Resolution

        [SecuritySafeCritical]
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing needs the same delegate instance that was added, hence the stored
            // field.
            AppDomain.CurrentDomain.UnhandledException -= handler;
            
            base.Dispose(disposing);
        }

        #endregion 
        
        #region UnhandledException

        private readonly UnhandledExceptionEventHandler handler;

        private DomainResolver()
        {
            handler = delegate(object sender, UnhandledExceptionEventArgs args)
                          {
                              // ExceptionObject may be any object, not only an Exception.
                              Tracer.Write(TraceCategory.Infrastructure, TraceEventType.Critical, "unhandled", args.IsTerminating, args.ExceptionObject);
                          };
            AppDomain.CurrentDomain.UnhandledException += handler;

        }

        #endregion
    }
}
