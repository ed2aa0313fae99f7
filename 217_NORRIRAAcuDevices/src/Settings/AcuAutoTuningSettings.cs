using System;
using System.Runtime.Serialization;
using System.Configuration;
using System.ComponentModel;

using NORRIRA.Configuration;

namespace NORRIRA.AcuDevices.Settings
{
    /// <summary>
    /// Settings used by the AcuAutoTuning plugin.
    /// </summary>
    /// <remarks>
    /// Settings are automatically persisted between application runs.
    /// </remarks>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class AcuAutoTuningSettings : PersistentSettingsBase
    {
        /// <summary>
        /// The (one) instance of AcuAutoTuning settings class.
        /// </summary>
        private static readonly AcuAutoTuningSettings TheOneAndOnlyInstance = new AcuAutoTuningSettings();

        /// <summary>
        /// Lock object used to synchronize access to settings.
        /// </summary>
        private object synchObject = new object();

        /// <summary>
        /// Gets the instance of the AcuAutoTuning settings class.
        /// </summary>
        public static AcuAutoTuningSettings Instance
        {
            get { return TheOneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets value indicating if Mobile Originated auto tuning is enabled.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public bool MoTuningEnabled
        {
            get
            {
                lock (synchObject)
                {
                    return (bool)this["MoTuningEnabled"];
                }
            }
        }

        /// <summary>
        /// Gets value indicating if Mobile Terminated auto tuning is enabled.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public bool MtTuningEnabled
        {
            get
            {
                lock (synchObject)
                {
                    return (bool)this["MtTuningEnabled"];
                }
            }
        }

        /// <summary>
        /// Gets or sets uplink gain.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int UlGain
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["UlGain"];
                }
            }

            private set
            {
                lock (synchObject)
                {
                    this["UlGain"] = value;
                }
            }
        }

        /// <summary>
        /// Gets uplink gain interval.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int UlGainInterval
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["UlGainInterval"];
                }
            }
        }

        /// <summary>
        /// Gets maximum uplink gain.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int MaxUlGain
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["MaxUlGain"];
                }
            }
        }

        /// <summary>
        /// Gets minimum uplink gain.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int MinUlGain
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["MinUlGain"];
                }
            }
        }

        /// <summary>
        /// Gets or sets downlink gain.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int DlGain
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["DlGain"];
                }
            }

            private set
            {
                lock (synchObject)
                {
                    this["DlGain"] = value;
                }
            }
        }

        /// <summary>
        /// Gets downlink gain interval.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int DlGainInterval
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["DlGainInterval"];
                }
            }
        }

        /// <summary>
        /// Gets maximum downlink gain.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int MaxDlGain
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["MaxDlGain"];
                }
            }
        }

        /// <summary>
        /// Gets minimum downlink gain.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int MinDlGain
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["MinDlGain"];
                }
            }
        }

        /// <summary>
        /// Gets or sets device volume.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int DeviceVolume
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["DeviceVolume"];
                }
            }

            private set
            {
                lock (synchObject)
                {
                    this["DeviceVolume"] = value;
                }
            }
        }

        /// <summary>
        /// Gets maximum device volume.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int MaxDeviceVolume
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["MaxDeviceVolume"];
                }
            }
        }

        /// <summary>
        /// Gets minimum device volume.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int MinDeviceVolume
        {
            get
            {
                lock (synchObject)
                {
                    return (int)this["MinDeviceVolume"];
                }
            }
        }

        /// <summary>
        /// Invoked when current measurement is completed to provide new value for uplink gain and downlink gain.
        /// </summary>
        /// <remarks> We're increasing downlink, uplink and device volume by defined intervals until we reach maximum value
        /// (for each setting). After maximum deveice volume has been reached volume is reduced by interval to next one 
        /// (minimum). With this algorithm we want to find the best settings.
        /// </remarks>
        public void CurrentMeasurementCompleated
            ()
        {
            lock (synchObject)
            {
                UlGain += UlGainInterval;

                if (UlGain > MaxUlGain)
                {
                    UlGain = MinUlGain;

                    DlGain += DlGainInterval;

                    if (DlGain > MaxDlGain)
                    {
                        DlGain = MinDlGain;

                        DeviceVolume -= 1;

                        if (DeviceVolume < MinDeviceVolume)
                        {
                            DeviceVolume = MaxDeviceVolume;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistentSettingsBase"/> class,
        /// using the specified serialization information and streaming context.
        /// </summary>
        /// <param name="info">The serialization information.</param>
        /// <param name="context">The streaming context.</param>
        protected AcuAutoTuningSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Reloads the settings from the user settings file. Invoked by Reload method.
        /// </summary>
        protected override void OnReload()
        {
            lock (synchObject)
            {
                base.OnReload();
            }
        }

        /// <summary>
        /// Saves the settings. Invoked by Save method.
        /// </summary>
        /// <param name="saveAll">if set to <c>true</c> [save all].</param>
        protected override void OnSave(bool saveAll = true)
        {
            lock (synchObject)
            {
                base.OnSave(saveAll);
            }
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="AcuAutoTuningSettings"/> class from being created.
        /// </summary>
        private AcuAutoTuningSettings()
        {
        }
    }
}
