using System;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents the result of voice quality measurement.
    /// </summary>
    public class VoiceQualitySessionResult : SessionResult
    {
        /// <summary>
        /// Initializes an empty result: no phone number, log index or captured files, and the earliest time (written
        /// from its caller, 336's PesqVoiceQualitySessionSelector, which replaces it with the session's result).
        /// </summary>
        public VoiceQualitySessionResult()
            : this(null, null, UtcTime.MinValue, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualitySessionResult"/> class.
        /// </summary>
        /// <param name="phoneNumber">The phone number.</param>
        /// <param name="logIndex">The name of log file.</param>
        /// <param name="synchTime">The UTC time attached to beginning of voice quality measurement.</param>
        /// <param name="capturedAudioFiles">The captured audio files.</param>
        public VoiceQualitySessionResult(string phoneNumber, string logIndex, UtcTime synchTime, VoiceQualityAudioFileCollection capturedAudioFiles)
        {
            if (synchTime == null)
            {
                throw new ArgumentNullException("synchTime");
            }

            PhoneNumber = string.IsNullOrEmpty(phoneNumber) ? string.Empty : phoneNumber;
            LogIndex = string.IsNullOrEmpty(logIndex) ? string.Empty : logIndex;
            SynchTime = synchTime;
            CapturedAudioFiles = capturedAudioFiles ?? new VoiceQualityAudioFileCollection();
        }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                return (string)(this[ExecutionSummaryPropertyNames.PhoneNumber]);
            }

            private set { this[ExecutionSummaryPropertyNames.PhoneNumber] = value.ToString(); }
        }

        /// <summary>
        /// Gets or sets the name of log file.
        /// </summary>
        public string LogIndex
        {
            get
            {
                return (string)(this[ExecutionSummaryPropertyNames.LogIndex]);
            }

            private set { this[ExecutionSummaryPropertyNames.LogIndex] = value.ToString(); }
        }

        /// <summary>
        /// Gets or sets the UTC time attached to beginning of voice quality measurement.
        /// </summary>
        public UtcTime SynchTime
        {
            get
            {
                return (UtcTime)(this[ExecutionSummaryPropertyNames.SynchTime]);
            }

            private set
            {
                this[ExecutionSummaryPropertyNames.SynchTime] = value;
            }
        }

        /// <summary>
        /// Gets or sets the collection of audio files, which were created during execution.
        /// </summary>
        public VoiceQualityAudioFileCollection CapturedAudioFiles
        {
            get
            {
                return (VoiceQualityAudioFileCollection)(this[ExecutionSummaryPropertyNames.AudioFiles]);
            }

            private set
            {
                this[ExecutionSummaryPropertyNames.AudioFiles] = value;
            }
        }
    }
}
