/*
 * Holds WCDMA scan options as plain properties and owns two native structures, channel settings
 * and demodulation settings, each with an inner array that is freed before the structure. Explicit
 * Dispose traces, runs Cleanup and suppresses finalization, while the finalizer runs Cleanup
 * alone. Cleanup nulls every field it releases, so later calls skip the native deletes.
 */
namespace RohdeSchwarz.API.Mixed
{
    using RohdeSchwarz.ViCom.WCDMA;
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NORRIRA.Core.Trace;
    using MeasurementModeType = NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma.MeasurementMode;

    public unsafe partial class WcdmaScanSettings : INativeScanSettings, IDisposable
    {
        ~WcdmaScanSettings()
        {
            this.Dispose(false);
        }

        private void Destruct()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Destructor (calls finalizer)", new object[0]);
            this.Cleanup();
        }

        private void Cleanup()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
            // The collection is disposed only when its runtime type implements IDisposable; the
            // field is nulled either way, so FrequencySettings reads null afterwards.
            IDisposable disposable = this.m_frequencySettings as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            this.m_frequencySettings = null;
            // Each native block has its own null check, so either structure can be absent without
            // affecting the other.
            if (this.m_channelSettings != null)
            {
                // Channel settings keep the inner array pointer at offset 20. The array is freed,
                // that slot and the int at offset 16 are zeroed, and only then is the structure
                // deleted, since deleting it first would lose the pointer.
                NativeModule.DeleteArray(*(int*)((byte*)this.m_channelSettings + 20));
                *(int*)((byte*)this.m_channelSettings + 20) = 0;
                *(int*)((byte*)this.m_channelSettings + 16) = 0;
                NativeModule.Delete((void*)this.m_channelSettings);
                this.m_channelSettings = null;
            }
            if (this.m_demodulationSettings != null)
            {
                // Same order for the demodulation settings, with the array pointer at offset 16
                // and the zeroed int at offset 12.
                NativeModule.DeleteArray(*(int*)((byte*)this.m_demodulationSettings + 16));
                *(int*)((byte*)this.m_demodulationSettings + 16) = 0;
                *(int*)((byte*)this.m_demodulationSettings + 12) = 0;
                NativeModule.Delete((void*)this.m_demodulationSettings);
                this.m_demodulationSettings = null;
            }
        }

        public MeasurementModeType MeasurementMode
        {
            get
            {
                return this.m_measurementMode;
            }
            set
            {
                MeasurementModeType eMeasurementMode = value;
                this.m_measurementMode = eMeasurementMode;
            }
        }

        public int MeasurementRate
        {
            get
            {
                return this.m_measurementRate;
            }
            set
            {
                int iMeasurementRate = value;
                this.m_measurementRate = iMeasurementRate;
            }
        }

        /// <summary>
        /// U1 marshalling makes the bool cross into native code as one byte rather than as the
        /// four-byte Win32 BOOL default.
        /// </summary>
        public bool SystemInformation
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_systemInformation;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                bool bSystemInformation = value;
                this.m_systemInformation = bSystemInformation;
            }
        }

        public int SystemInformationInterval
        {
            get
            {
                return this.m_systemInformationInterval;
            }
            set
            {
                int iSystemInformationInterval = value;
                this.m_systemInformationInterval = iSystemInformationInterval;
            }
        }

        /// <summary>
        /// Stored as a double with no range check.
        /// </summary>
        public double SystemInformationThreshold
        {
            get
            {
                return this.m_systemInformationThreshold;
            }
            set
            {
                double dSystemInformationThreshold = value;
                this.m_systemInformationThreshold = dSystemInformationThreshold;
            }
        }

        public virtual Collection<FrequencySetting> FrequencySettings
        {
            get
            {
                return this.m_frequencySettings;
            }
            // Replaces the reference only; the previous collection is not disposed here.
            set
            {
                Collection<FrequencySetting> m_frequencySettings = value;
                this.m_frequencySettings = m_frequencySettings;
            }
        }

        /// <summary>
        /// Starts this class's own dispose chain rather than overriding one; both branches end in
        /// Cleanup, the explicit one after an extra trace.
        /// </summary>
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

        /// <summary>
        /// 0xC is 12 in decimal; the field is static, so every instance shares it.
        /// </summary>
        private static int MAX_NUM_OF_FREQUENCIES = 0xC;
        private int m_measurementRate;
        private bool m_systemInformation;
        /// <summary>
        /// Native structures released in Cleanup; null means there is nothing to free.
        /// </summary>
        private SChannelSettings* m_channelSettings;
        private int m_systemInformationInterval;
        private MeasurementModeType m_measurementMode;
        private double m_systemInformationThreshold;
        private SDemodulationSettings* m_demodulationSettings;
        private Collection<FrequencySetting> m_frequencySettings;
    }
}
