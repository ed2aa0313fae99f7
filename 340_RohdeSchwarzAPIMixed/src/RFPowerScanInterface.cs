/*
 * Supplies disposal for the RF power scan application interface, which keeps a native interface
 * pointer, its scan settings, a native data processor and a frame callback. Disposing explicitly
 * traces and runs Cleanup, and finalizing runs Cleanup directly. Either way AppInterface's Dispose
 * follows in a finally block, so base cleanup still happens if Cleanup throws.
 */
namespace RohdeSchwarz.API.Mixed
{
    using RohdeSchwarz.ViCom.RFPOWERSCAN;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;

    public unsafe partial class RFPowerScanInterface : AppInterface
    {
        private void Destruct()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Destructor (calls finalizer)", new object[0]);
            this.Cleanup();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.Destruct();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.Cleanup();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        private CViComRFPowerScanInterface* m_pRFPowerScanInterface;
        private RFPowerScanSettings m_rfPowerScanSettings;
        private RFPowerScanDataProcessor* m_dataProcessor;
        private Action<ObjectFrame> m_sendFrame;
    }
}
