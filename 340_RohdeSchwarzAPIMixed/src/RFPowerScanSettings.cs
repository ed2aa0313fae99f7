/*
 * Holds RF power scan sweep options as plain properties and owns a native sweep-settings structure
 * that Cleanup frees. Unlike the other scan settings, it keeps no frequency list:
 * FrequencySettings builds a fresh empty collection on each read. Explicit Dispose traces, runs
 * Cleanup and suppresses finalization, while the finalizer runs Cleanup alone.
 */
namespace RohdeSchwarz.API.Mixed
{
    using RohdeSchwarz.ViCom.RFPOWERSCAN;
    using System;
    using System.Collections.ObjectModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.IdentityRepository;
    using SpectrumFrequencyDetectorType = NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum.SpectrumFrequencyDetector;
    using SpectrumTimeDetectorType = NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum.SpectrumTimeDetector;
    using SpectrumWindowType = NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum.SpectrumWindow;

    public unsafe partial class RFPowerScanSettings : INativeScanSettings, IDisposable
    {
        ~RFPowerScanSettings()
        {
            this.Dispose(false);
        }

        private void Destruct()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Destructor (calls finalizer)", new object[0]);
            this.Cleanup();
        }

        /// <summary>
        /// Passes the current pointer to NativeModule.Delete and then nulls it, so any later call
        /// passes null.
        /// </summary>
        private void Cleanup()
        {
            Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
            NativeModule.Delete((void*)this.m_settings);
            this.m_settings = null;
        }

        /// <summary>
        /// Stored as a float here, unlike the integer rates in the LTE and WCDMA settings.
        /// </summary>
        public float MeasurementRate
        {
            get
            {
                return this.m_measurementRate;
            }
            set
            {
                float fMeasurementRate = value;
                this.m_measurementRate = fMeasurementRate;
            }
        }

        /// <summary>
        /// Start and stop are stored independently; nothing here requires the start to lie below
        /// the stop.
        /// </summary>
        public Frequency StartFrequency
        {
            get
            {
                return this.m_startFrequency;
            }
            set
            {
                Frequency startFrequency = value;
                this.m_startFrequency = startFrequency;
            }
        }

        public Frequency StopFrequency
        {
            get
            {
                return this.m_stopFrequency;
            }
            set
            {
                Frequency stopFrequency = value;
                this.m_stopFrequency = stopFrequency;
            }
        }

        /// <summary>
        /// Any int is accepted on set, including zero or negative values.
        /// </summary>
        public int SampleSize
        {
            get
            {
                return this.m_sampleSize;
            }
            set
            {
                int iSampleSize = value;
                this.m_sampleSize = iSampleSize;
            }
        }

        public SpectrumFrequencyDetectorType FrequencyDetectorType
        {
            get
            {
                return this.m_frequencyDetectorType;
            }
            set
            {
                SpectrumFrequencyDetectorType eFrequencyDetectorType = value;
                this.m_frequencyDetectorType = eFrequencyDetectorType;
            }
        }

        public SpectrumTimeDetectorType TimeDetectorType
        {
            get
            {
                return this.m_timeDetectorType;
            }
            set
            {
                SpectrumTimeDetectorType eTimeDetectorType = value;
                this.m_timeDetectorType = eTimeDetectorType;
            }
        }

        public SpectrumWindowType WindowType
        {
            get
            {
                return this.m_windowType;
            }
            set
            {
                SpectrumWindowType eWindowType = value;
                this.m_windowType = eWindowType;
            }
        }

        /// <summary>
        /// Each read returns a new empty collection, so items added to the result are lost and two
        /// reads never return the same instance.
        /// </summary>
        public virtual Collection<FrequencySetting> FrequencySettings
        {
            get
            {
                return new Collection<FrequencySetting>();
            }
        }

        /// <summary>
        /// Write-only: there is no getter, and the setter just stores the value in a field.
        /// </summary>
        public RadioTechnology Technology
        {
            set
            {
                this.technology = value;
            }
        }

        /// <summary>
        /// Also write-only; the direction is kept in a field with no public way to read it back.
        /// </summary>
        public BandDirections Direction
        {
            set
            {
                this.direction = value;
            }
        }

        /// <summary>
        /// Not an override: this class starts its own dispose chain, and subclasses can extend it
        /// by overriding this virtual method.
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
            // SuppressFinalize is reached only after cleanup returns normally; otherwise the
            // finalizer stays in place.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        private SpectrumFrequencyDetectorType m_frequencyDetectorType;
        private SpectrumWindowType m_windowType;
        /// <summary>
        /// Native structure owned by this object and released in Cleanup.
        /// </summary>
        private SSweepSettings* m_settings;
        private Frequency m_startFrequency;
        private Frequency m_stopFrequency;
        private int m_sampleSize;
        private SpectrumTimeDetectorType m_timeDetectorType;
        private float m_measurementRate;
        private RadioTechnology technology;
        private BandDirections direction;
    }
}
