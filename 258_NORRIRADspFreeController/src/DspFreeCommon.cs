using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.Configuration;
using NORRIRA.Services;

namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// DspFreeCommon class
    /// </summary>
    public abstract class DspFreeCommon
    {
        #region Internal Constants

        internal const int LockTimeout = 10000;

        #endregion

        #region Internal Static Member Variables

        internal static object LockSampleFileOpen;
        internal static object LockSecureFileOpen;
        internal static object LockAddRemovePairing;
        internal static object LockGetSilentCallMessage;
        internal static object LockGetPesqOption;
        internal static object LockPesqProcess;
        internal static object LockInitWaveHeader;
        internal static object LockStateMachineRegistration;

        #endregion

        #region Private Static Member Variables

        private readonly double m_phoneOutputGainForPsqmDownlinkVolume;

        private readonly double m_silentThreshold;

        private readonly int m_waveHeaderLength;

        private readonly int m_maxSilentSamples;

        private readonly double m_invalidMosValue;

        private readonly double m_invalidVolume;

        private readonly long m_invalidSentence;

        private readonly double m_maxContinuousMutePercentage;

        private readonly int m_silentLengthInSecond;

        private readonly string m_patternInfoFilename;

        private readonly int m_waitTimeout;

        private static string RecordingFolder;

        private readonly int m_maxChannel;

        #endregion

        #region Protected Virtual Member Functions

        /// <summary>
        /// Read configuration file
        /// </summary>
        protected virtual int ReadConfigFile(string section, string key, string def, StringBuilder contents, int size, string filePath)
        {
            return SafeNativeMethods.GetPrivateProfileString(section, key, def, contents, size, filePath);
        }

        /// <summary>
        /// Write configuration file
        /// </summary>
        protected virtual int WriteConfigFile(string section, string key, string def, StringBuilder contents, int size, string filePath)
        {
            return 0;
        }

        #endregion

        #region Protected Member Functions

        /// <summary>
        /// Checks if a file is being used by another application
        /// </summary>
        protected bool IsFileBeingAccessed(string fileName)
        {
            bool status = false;
            FileStream stream = SecureFile.Open(fileName, FileMode.Open, FileAccess.Read);

            if (stream != null)
            {
                stream.Close();
            }
            else
            {
                status = true;
            }
            return status;
        }

        #endregion

        #region Protected Member Properties

        /// <summary>
        /// Gets the PESQ Reference Path.
        /// </summary>
        protected static string PesqReferencePath
        {

            get
            {
                return String.Format(System.Globalization.CultureInfo.InvariantCulture,
                                     NORRIRA_RESOURCE.PESQREFERENCEPATHHEAD,
                                     new StringBuilder(FileLocator.Instance.AudioReferencesPath).
                                                       ToString());
            }
        }

        /// <summary>
        /// Gets the audio degraded path.
        /// </summary>
        protected static string AudioDegradedPath
        {
            get
            {
                return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + RecordingFolder + @"\";
            }
        }

        /// <summary>
        /// Gets the name of the pattern information file.
        /// </summary>
        protected string PatternInfoFileName
        {
            get
            {
                return m_patternInfoFilename;
            }
        }

        /// <summary>
        /// Gets the silent length in unit of second.
        /// </summary>
        protected int SilentLengthInSecond
        {
            get
            {
                return m_silentLengthInSecond;
            }
        }

        /// <summary>
        /// Gets the percentage of maximum continuous mute.
        /// </summary>
        protected double MaxContinuousMutePercentage
        {
            get
            {
                return m_maxContinuousMutePercentage;
            }
        }

        /// <summary>
        /// Gets the sentence is valid or not.
        /// </summary>
        protected long InvalidSentence
        {
            get
            {
                return m_invalidSentence;
            }
        }

        /// <summary>
        /// Gets the invalid volume.
        /// </summary>
        protected double InvalidVolume
        {
            get
            {
                return m_invalidVolume;
            }
        }

        /// <summary>
        /// Gets the invalid mos value.
        /// </summary>
        protected double InvalidMosValue
        {
            get
            {
                return m_invalidMosValue;
            }
        }

        /// <summary>
        /// Gets the maximum silent values.
        /// </summary>
        protected int MaxSilentSamples
        {
            get
            {
                return m_maxSilentSamples;
            }
        }

        /// <summary>
        /// Gets the length of wave header.
        /// </summary>
        protected int WaveHeaderLength
        {
            get
            {
                return m_waveHeaderLength;
            }
        }

        /// <summary>
        /// Gets the threshold for considering it is silent sample.
        /// </summary>
        protected double SilentThreshold
        {
            get
            {
                return m_silentThreshold;
            }
        }

        /// <summary>
        /// Gets the coefficient between mobile hardware volume and trace codec volume.
        /// </summary>
        protected double PhoneOutputGainForPsqmDownlinkVolume
        {
            get
            {
                return m_phoneOutputGainForPsqmDownlinkVolume;
            }
        }

        /// <summary>
        /// Gets the timeout value on waiting received transmission from PESQ engine.
        /// </summary>
        protected int WaitTimeout
        {
            get
            {
                return m_waitTimeout;
            }
        }

        /// <summary>
        ///  Gets the maximum number of sampling channel.
        /// </summary>
        protected int MaxChannel
        {
            get
            {
                return m_maxChannel;
            }
        }
        #endregion

        #region Protected Constructor

        /// <summary>
        /// Initializes a new instance of the DspFreeCommon class
        /// </summary>
        protected DspFreeCommon()
        {
            m_silentLengthInSecond = 1;
            m_maxChannel = 6;
            m_maxContinuousMutePercentage = 25.0 / 100.0;
            m_silentThreshold = 0.001;

            m_waveHeaderLength = 44;
            m_maxSilentSamples = 3;
            m_invalidMosValue = 429496.7295;
            m_invalidVolume = 214748.3647;
            m_invalidSentence = 0xFFFFFFFF;

            m_waitTimeout = 30 * 1000;

            m_patternInfoFilename = @"PatternInfo.db";
        }

        #endregion

        #region Static Constructor

        /// <summary>
        /// Initializes the <see cref="DspFreeCommon" /> static class.
        /// </summary>
        static DspFreeCommon()
        {
            LockSampleFileOpen = new object();
            LockSecureFileOpen = new object();
            LockAddRemovePairing = new object();
            LockGetSilentCallMessage = new object();
            LockGetPesqOption = new object();
            LockPesqProcess = new object();
            LockInitWaveHeader = new object();
            LockStateMachineRegistration = new object();
            RecordingFolder = "DegradedRecordings";
        }

        #endregion
    }
}
