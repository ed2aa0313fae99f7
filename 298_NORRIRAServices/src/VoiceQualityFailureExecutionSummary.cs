using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Data;

namespace NORRIRA.Services
{
    /// <summary>
    /// Execution summary for failed service execution.
    /// </summary>
    [Serializable]
    public class VoiceQualityFailureExecutionSummary : FailureExecutionSummary
    {
        /// <summary>
        /// The default subcause value.
        /// </summary>
        public static readonly int InvalidSubCause = int.MinValue;

        /// <summary>
        /// Written: an empty summary, as ServiceExecutionSummary.GetSummary reads a failure's properties into (the
        /// PESQ merger, 032, reads a voice quality failure so).
        /// </summary>
        public VoiceQualityFailureExecutionSummary()
        {
            AddProperties();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityFailureExecutionSummary"/> class.
        /// </summary>
        /// <param name="serviceIdentity">The service identity.</param>
        /// <param name="duration">Duration of service execution.</param>
        /// <param name="status">Final status for service execution.</param>
        /// <param name="exception">Exception, occurred during service execution, which caused its failure.</param>
        public VoiceQualityFailureExecutionSummary(ServiceIdentity serviceIdentity, TimeSpan duration, ServiceStatus status, Exception exception)
            : base(serviceIdentity, duration, status, exception)
        {
            AddProperties();
            if (exception != null)
            {
                foreach (DictionaryEntry item in exception.Data)
                {
                    string name = item.Key as string;
                    if (!string.IsNullOrEmpty(name))
                    {
                        switch (name)
                        {
                            case Constants.PhoneNumberExtraProperty:
                                PhoneNumber = (item.Value as string) ?? string.Empty;
                                break;
                            case Constants.LogIndexExtraProperty:
                                LogIndex = (item.Value as string) ?? string.Empty;
                                break;
                            case Constants.SynchTimeExtraproperty:
                                SynchTime = (item.Value as UtcTime) ?? UtcTime.MinValue;
                                break;
                            case Constants.AudioFilesExtraProperty:
                                CapturedAudioFiles = (item.Value as VoiceQualityAudioFileCollection) ?? new VoiceQualityAudioFileCollection();
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityFailureExecutionSummary"/> class.
        /// </summary>
        /// <param name="serviceIdentity">The service identity.</param>
        /// <param name="duration">Duration of service execution.</param>
        /// <param name="status">Final status for service execution.</param>
        /// <param name="exception">Exception, occurred during service execution, which caused its failure.</param>
        /// <param name="subCause">The subcause</param>
        public VoiceQualityFailureExecutionSummary(ServiceIdentity serviceIdentity, TimeSpan duration, ServiceStatus status, Exception exception, int subCause)
            : this(serviceIdentity, duration, status, exception)
        {
            AddProperty(Constants.SubCauseProperty, subCause);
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
        /// Gets or sets the sub cause, which is detailed error description, caused stop of the service execution.
        /// </summary>
        public int SubCause
        {
            get
            {
                object o;
                if (TryGetProperty(Constants.SubCauseProperty, out o))
                {
                    return (int)o;
                }
                else
                {
                    return VoiceQualityFailureExecutionSummary.InvalidSubCause;
                }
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
