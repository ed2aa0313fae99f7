using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
    /// <summary>
    /// Utilization of the service.
    /// </summary>
    [Serializable]
    public class VoiceQualityExecutionSummary : ServiceExecutionSummary
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityExecutionSummary"/> class.
        /// </summary>
        public VoiceQualityExecutionSummary()
        {
            AddProperties();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityExecutionSummary"/> class.
        /// </summary>
        /// <param name="result">The result of service execution.</param>
        public VoiceQualityExecutionSummary(VoiceQualitySessionResult result)
        {
            if (result != null)
            {
                AddProperties();
                PhoneNumber = result.PhoneNumber;
                LogIndex = result.LogIndex;
                SynchTime = result.SynchTime;
                CapturedAudioFiles = result.CapturedAudioFiles;
            }
            else
            {
                throw new ArgumentNullException("result");
            }
        }

        /// <summary>
        /// Gets or sets the phone number.
        /// </summary>
        public string PhoneNumber
        {
            get
            {
                object o;
                if (TryGetProperty(ExecutionSummaryPropertyNames.PhoneNumber, out o))
                {
                    return (string)o;
                }

                return string.Empty;
            }

            private set
            {
                this[ExecutionSummaryPropertyNames.PhoneNumber] = value.ToString();
            }
        }

        /// <summary>
        /// Gets or sets the name of log file.
        /// </summary>
        public string LogIndex
        {
            get
            {
                object o;
                if (TryGetProperty(ExecutionSummaryPropertyNames.LogIndex, out o))
                {
                    return (string)o;
                }

                return string.Empty;
            }

            private set
            {
                this[ExecutionSummaryPropertyNames.LogIndex] = value.ToString();
            }
        }


        /// <summary>
        /// Gets or sets the UTC time attached to beginning of voice quality measurement.
        /// </summary>
        public UtcTime SynchTime
        {
            get
            {
                object o;
                if (TryGetProperty(ExecutionSummaryPropertyNames.SynchTime, out o))
                {
                    return (UtcTime)o;
                }

                return null;
            }

            private set { this[ExecutionSummaryPropertyNames.SynchTime] = value; }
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

        /// <summary>
        /// Adds the properties.
        /// </summary>
        private void AddProperties()
        {
            AddProperty(ExecutionSummaryPropertyNames.PhoneNumber, string.Empty);
            AddProperty(ExecutionSummaryPropertyNames.LogIndex, string.Empty);
            AddProperty(ExecutionSummaryPropertyNames.SynchTime, UtcTime.MinValue);
            AddProperty(ExecutionSummaryPropertyNames.AudioFiles, new VoiceQualityAudioFileCollection());
        }
    }
}
