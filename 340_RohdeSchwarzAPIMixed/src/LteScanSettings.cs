/*
 * Releases the managed frequency-setting list and a native channel-settings structure for an LTE
 * scan. Explicit Dispose traces, runs Cleanup and suppresses finalization, while the finalizer
 * runs Cleanup alone.
 */
namespace RohdeSchwarz.API.Mixed
{
    using RohdeSchwarz.ViCom.LTE;
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NORRIRA.Core.Trace;

    public unsafe partial class LteScanSettings : INativeScanSettings, IDisposable
    {
        ~LteScanSettings()
        {
            this.Dispose(false);
        }

        private void Destruct()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Destructor (calls finalizer)", new object[0]);
            this.Cleanup();
        }

        /// <summary>
        /// Each field is nulled after it is released, so a second call finds null and skips the
        /// native deletes.
        /// </summary>
        private void Cleanup()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
            IDisposable disposable = this.m_frequencySettings as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            this.m_frequencySettings = null;
            if (this.m_channelSettings == null)
            {
                return;
            }
            // The inner array, whose pointer is stored at byte offset 16, is freed before the
            // structure that holds it; that slot and the int at offset 12 are then zeroed.
            // Deleting the structure first would lose the pointer.
            NativeModule.DeleteArray(*(int*)((byte*)this.m_channelSettings + 16));
            *(int*)((byte*)this.m_channelSettings + 16) = 0;
            *(int*)((byte*)this.m_channelSettings + 12) = 0;
            NativeModule.Delete((void*)this.m_channelSettings);
            this.m_channelSettings = null;
        }

        public virtual Collection<FrequencySetting> FrequencySettings
        {
            get
            {
                return this.m_frequencySettings;
            }
            // Replaces the reference only; the previous collection is neither copied nor disposed.
            set
            {
                Collection<FrequencySetting> m_frequencySettings = value;
                this.m_frequencySettings = m_frequencySettings;
            }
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
            GC.SuppressFinalize(this);
        }

        private Collection<FrequencySetting> m_frequencySettings;

        /// <summary>
        /// Native memory released by Cleanup through NativeModule.
        /// </summary>
        private SChannelSettings* m_channelSettings;
    }
}
