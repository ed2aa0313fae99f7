namespace NORRIRA.Equipment.Pesq.Settings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;

    /// <summary>
    /// PESQ Settings
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class PesqSettings : NORRIRA.Configuration.PersistentSettingsBase
    {
        public PesqSettings() { }

        [UserScopedSetting()]
        [Browsable(false)]
        public string PattFilename
        {
            get
            {
                return (string)this["PattFilename"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public int DeviceVolume
        {
            get
            {
                return (int)this["DeviceVolume"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public string AudioProfile
        {
            get
            {
                return (string)this["AudioProfile"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public int DownlinkVolume
        {
            get
            {
                return (int)this["DownlinkVolume"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public int DownlinkVolumeFiltered
        {
            get
            {
                return (int)this["DownlinkVolumeFiltered"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public int UplinkVolume
        {
            get
            {
                return (int)this["UplinkVolume"];
            }
        }

        [UserScopedSetting()]
        [Browsable(false)]
        public int UplinkVolumeFiltered
        {
            get
            {
                return (int)this["UplinkVolumeFiltered"];
            }
        }

		/// <summary>
		/// Useless with new echo cancelling
		/// </summary>
		[Browsable(false)]
		[UserScopedSetting()]
		public double GainForEchoDl
		{
			get
			{
				return (double)this["GainForEchoDl"];
			}
		}

        /// <summary>
        /// Useless with new echo cancelling
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public double OutputGainForPesqModuleVolume
        {
            get
            {
                return (double)this["OutputGainForPesqModuleVolume"];
            }
        }

        /// <summary>
        /// Flag for if the synchronism filter should be used
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public bool UseSyncFilter
        {
            get
            {
                return (bool)this["UseSyncFilter"];
            }
        }

        /// <summary>
        /// IIR filter for A coefficients in the Sync filter 
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public List<double> SyncFilterA
        {
            get
            {
                return (List<double>)this["SyncFilterA"];
            }
        }

        /// <summary>
        /// IIR filter for B coefficnets in the Sync filter
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public List<double> SyncFilterB
        {
            get
            {
                return (List<double>)this["SyncFilterB"];
            }
        }

        /// <summary>
        /// Units of number of audio samples to delay the synchronism filter
        /// one such delay is of the length of an audio sample (1/8000 s)
        /// Apart from the audio stuff, the Sync filter accumulates a memory
        /// upto 8 samples 
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public int SyncFilterDelay
        {
            get
            {
                return (int)this["SyncFilterDelay"];
            }
        }

        /// <summary>
        /// Scale parameter for the Synchronism Filter.
        /// Scale parameter for the Synchonism filter, such that after applying the
        /// Sync A filter and Sync B filter, the parameter
        /// direcComponent will be multipled by this scale.
        /// This is like a normalizing factor.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public double SyncFilterScale
        {
            get
            {
                return (double)this["SyncFilterScale"];
            }
        }

        /// <summary>
        /// Flag denoting if the PESQ Filter needs to be
        /// applied
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public bool UsePesqFilter
        {
            get
            {
                return (bool)this["UsePesqFilter"];
            }
        }

        /// <summary>
        /// IIR A coefficients to use for PESQ filter (in DL path)
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public List<double> PesqFilterA
        {
            get
            {
                return (List<double>)this["PesqFilterA"];
            }
        }

        /// <summary>
        /// IIR B coefficients for PESQ filter
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public List<double> PesqFilterB
        {
            get
            {
                return (List<double>)this["PesqFilterB"];
            }
        }

        /// <summary>
        /// Units of number of audio samples to delay the DL Compensation filter
        /// one such delay is of the length of an audio sample (1/8000 s)
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public int PesqFilterDelay
        {
            get
            {
                return (int)this["PesqFilterDelay"];
            }
        }

        /// <summary>
        /// Scale parameter for the DL Compensation Filter.
        /// scale all the time-averaged components by this
        /// after applying the DL A and B filters
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public double PesqFilterScale
        {
            get
            {
                return (double)this["PesqFilterScale"];
            }
        }
        
        /// <summary>
        /// Flag completly obselete. used to denote
        /// if the play filter needs to be used
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public bool UsePlayFilter
        {
            get
            {
                return (bool)this["UsePlayFilter"];
            }
        }

        /// <summary>
        /// Obselete. Use PesqFilterA
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public List<double> PlayFilterA
        {
            get
            {
                return (List<double>)this["PlayFilterA"];
            }
        }

        /// <summary>
        /// Use PesqFilterB
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public List<double> PlayFilterB
        {
            get
            {
                return (List<double>)this["PlayFilterB"];
            }
        }

        /// <summary>
        /// Use PesqFilterDelay
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public int PlayFilterDelay
        {
            get
            {
                return (int)this["PlayFilterDelay"];
            }
        }

        /// <summary>
        /// Use PesqFilterScale
        /// </summary>
        [UserScopedSetting()]
        [Browsable(false)]
        public double PlayFilterScale
        {
            get
            {
                return (double)this["PlayFilterScale"];
            }
        }


        protected PesqSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
