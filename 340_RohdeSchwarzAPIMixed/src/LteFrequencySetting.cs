/*
 * Holds LTE per-frequency scan options as plain fields behind get/set properties, plus a list of
 * sync ratios, and extends FrequencySetting with disposal of its own state. The constructor fills
 * in defaults, and the setters store values unchanged with no range checks. Disposal goes through
 * Dispose(bool). The explicit path traces and then runs Cleanup, the finalizer path runs Cleanup
 * directly, and both hand over to the base class in a finally block.
 */
namespace RohdeSchwarz.API.Mixed
{
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NORRIRA.Core.Trace;
    using FrameStructureType = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.DuplexMode;
    using LteBandwidthType = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteBandwidth;
    using MimoModeType = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.MimoMode;
    using RatioType = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.SyncRatioType;

    public class LteFrequencySetting : FrequencySetting
    {
        /// <summary>
        /// Default measurement rate is 10000, time resolution is 10 and front end is 3. Both frame
        /// structures (FDD and TDD) are enabled, the sync ratio type is Fixed, lower and upper ratios start at
        /// zero, and the ratio list starts empty.
        /// </summary>
        public LteFrequencySetting()
        {
            // m_mimoMode and m_bandwidth are not set here, so they keep their enum default of
            // zero; the zero mask, the zero frame configurations and the 0x11 measurement mode are
            // further defaults that the summary does not list.
            this.m_symbolsPerSlotMask = 0;
            // The two enum values are combined with bitwise OR, so FrameStructure can hold a set
            // of modes rather than a single one.
            this.m_frameStructure = FrameStructureType.Fdd | FrameStructureType.Tdd;
            this.m_measurementRate = 10000;
            this.m_timeResolution = 10;
            this.m_frontEnd = 3;
            this.m_referenceSignalMeasurementMode = 0x11;
            this.m_frameConfigurations = 0;
            this.m_syncRatioType = RatioType.Fixed;
            // The list is created once, here; SyncRatioList has no setter, so callers fill this
            // same instance.
            this.m_syncRatioList = new Collection<float>();
            this.m_syncLowerRatio = 0f;
            this.m_syncUpperRatio = 0f;
        }

        private void Destruct()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Destructor (calls finalizer)", new object[0]);
            this.Cleanup();
        }

        /// <summary>
        /// Runs on both disposal paths and writes the Finalizer trace each time, so an explicitly
        /// disposed object logs both the Destructor and the Finalizer messages.
        /// </summary>
        private void Cleanup()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
            // Collection<float> itself does not implement IDisposable, so this branch runs only
            // when the runtime object is a subclass that does.
            IDisposable disposable = this.m_syncRatioList as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            // From here on SyncRatioList returns null, so code that reads it after disposal must
            // check for null.
            this.m_syncRatioList = null;
        }

        public uint SymbolsPerSlotMask
        {
            get
            {
                return this.m_symbolsPerSlotMask;
            }
            set
            {
                uint uiSymbolsPerSlotMask = value;
                this.m_symbolsPerSlotMask = uiSymbolsPerSlotMask;
            }
        }

        public FrameStructureType FrameStructure
        {
            get
            {
                return this.m_frameStructure;
            }
            set
            {
                FrameStructureType eFrameStructure = value;
                this.m_frameStructure = eFrameStructure;
            }
        }

        public MimoModeType MimoConfiguration
        {
            get
            {
                return this.m_mimoMode;
            }
            set
            {
                MimoModeType eMimoMode = value;
                this.m_mimoMode = eMimoMode;
            }
        }

        public uint MeasurementRate
        {
            get
            {
                return this.m_measurementRate;
            }
            set
            {
                uint uiMeasurementRate = value;
                this.m_measurementRate = uiMeasurementRate;
            }
        }

        /// <summary>
        /// ushort limits the value to 0 through 65535; a larger int cast by a caller wraps around,
        /// for example 70000 becomes 4464.
        /// </summary>
        public ushort TimeResolution
        {
            get
            {
                return this.m_timeResolution;
            }
            set
            {
                ushort usTimeResolution = value;
                this.m_timeResolution = usTimeResolution;
            }
        }

        public LteBandwidthType Bandwidth
        {
            get
            {
                return this.m_bandwidth;
            }
            set
            {
                LteBandwidthType eBandwidth = value;
                this.m_bandwidth = eBandwidth;
            }
        }

        /// <summary>
        /// Stored as a byte, so only 0 through 255 fit.
        /// </summary>
        public byte FrontEnd
        {
            get
            {
                return this.m_frontEnd;
            }
            set
            {
                byte ubFrontEnd = value;
                this.m_frontEnd = ubFrontEnd;
            }
        }

        public uint ReferenceSignalMeasurementMode
        {
            get
            {
                return this.m_referenceSignalMeasurementMode;
            }
            set
            {
                uint uiReferenceSignalMeasurementMode = value;
                this.m_referenceSignalMeasurementMode = uiReferenceSignalMeasurementMode;
            }
        }

        public byte FrameConfigurations
        {
            get
            {
                return this.m_frameConfigurations;
            }
            set
            {
                byte ubFrameConfigurations = value;
                this.m_frameConfigurations = ubFrameConfigurations;
            }
        }

        public RatioType SyncRatioType
        {
            get
            {
                return this.m_syncRatioType;
            }
            set
            {
                RatioType eSyncRatioType = value;
                this.m_syncRatioType = eSyncRatioType;
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so callers that add to it change this object's
        /// state directly.
        /// </summary>
        public Collection<float> SyncRatioList
        {
            get
            {
                return this.m_syncRatioList;
            }
        }

        /// <summary>
        /// The setter does not compare against SyncUpperRatio, so nothing here keeps the lower
        /// ratio at or below the upper one.
        /// </summary>
        public float SyncLowerRatio
        {
            get
            {
                return this.m_syncLowerRatio;
            }
            set
            {
                float fSyncLowerRatio = value;
                this.m_syncLowerRatio = fSyncLowerRatio;
            }
        }

        public float SyncUpperRatio
        {
            get
            {
                return this.m_syncUpperRatio;
            }
            set
            {
                float fSyncUpperRatio = value;
                this.m_syncUpperRatio = fSyncUpperRatio;
            }
        }

        /// <summary>
        /// Own state is released first, and the base call sits in finally, so FrequencySetting
        /// still disposes if Destruct or Cleanup throws; the exception then propagates after the
        /// base call.
        /// </summary>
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
                    // The finalizer path skips Destruct and its extra trace and goes straight to
                    // Cleanup.
                    this.Cleanup();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// These fields are plain storage behind the properties above; no property enforces any
        /// relation between them.
        /// </summary>
        private Collection<float> m_syncRatioList;
        private FrameStructureType m_frameStructure;
        private float m_syncLowerRatio;
        private float m_syncUpperRatio;
        private ushort m_timeResolution;
        private byte m_frameConfigurations;
        private byte m_frontEnd;
        private LteBandwidthType m_bandwidth;
        private uint m_symbolsPerSlotMask;
        private uint m_measurementRate;
        private uint m_referenceSignalMeasurementMode;
        private MimoModeType m_mimoMode;
        private RatioType m_syncRatioType;
    }
}
