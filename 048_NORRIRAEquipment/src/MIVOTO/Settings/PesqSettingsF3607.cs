using System;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// PESQ settings that belongs to the F3607 hardware
    /// </summary>
    /// <remarks>Settings of this is persisted per application NOT user.</remarks>
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public class PesqSettingsF3607 : NORRIRA.Equipment.Pesq.Settings.PesqSettings
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of this settings class. The default instance name is "defaultInstance".
        /// </summary>
        public PesqSettingsF3607()
        {
        }

        /// <summary>
        /// Path to where the audio files will be stored, e.g. C:\PesqRef.
        /// </summary>
        [Browsable(false)]
        [System.Configuration.UserScopedSetting]
        public String PathToAudioFiles
        {
            get { return (String)this["PathToAudioFiles"]; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Specify the PESQ sample WAVE file to be used for PESQ RX measurements for  E-GSM band.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Pesq8kHzSentence0
        {
            get
            {
                return (String)this["Pesq8kHzSentence0"];
            }
        }

        /// <summary>
        /// Specify the PESQ sample WAVE file to be used for PESQ RX measurements for  PGSM band.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Pesq8kHzSentence1
        {
            get
            {
                return (String)this["Pesq8kHzSentence1"];
            }
        }

        /// <summary>
        /// Specify the PESQ sample WAVE file to be used for PESQ RX measurements for  P-GSM band.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Pesq8kHzSentence2
        {
            get
            {
                return (String)this["Pesq8kHzSentence2"];
            }
        }

        /// <summary>
        /// Specify the PESQ sample WAVE file to be used for PESQ RX measurements for  DCS1800 band.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Pesq8kHzSentence3
        {
            get
            {
                return (String)this["Pesq8kHzSentence3"];
            }
        }

        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for WCDMA band.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa8kHzSentence0
        {
            get
            {
                return (String)this["Polqa8kHzSentence0"];
            }
        }

        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for LTE band.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa16kHzSentence0
        {
            get
            {
                return (String)this["Polqa16kHzSentence0"];
            }
        }

        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for Band  850.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa8kHzSentence1
        {
            get
            {
                return (String)this["Polqa8kHzSentence1"];
            }
        }
        
        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for Band 1900.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa16kHzSentence1
        {
            get
            {
                return (String)this["Polqa16kHzSentence1"];
            }
        }

        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for Band 900.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa8kHzSentence2
        {
            get
            {
                return (String)this["Polqa8kHzSentence2"];
            }
        }
                
        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for Band 2100.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa16kHzSentence2
        {
            get
            {
                return (String)this["Polqa16kHzSentence2"];
            }
        }

        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for Band 800.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa8kHzSentence3
        {
            get
            {
                return (String)this["Polqa8kHzSentence3"];
            }
        }
        
        /// <summary>
        /// Specify the POLQA sample WAVE file to be used for POLQA TX/RX and Pass-Thru measurements for Band 2600.
        /// </summary>
        [System.Configuration.UserScopedSetting]
        [Browsable(false)]
        public string Polqa16kHzSentence3
        {
            get
            {
                return (String)this["Polqa16kHzSentence3"];
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="PesqSettingsF3607"/> class.
        /// </summary>
        /// <param name="info">The system serialization info.</param>
        /// <param name="context">The system streaming context.</param>
        protected PesqSettingsF3607(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
        }
        #endregion
    }
}
