using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace NORRIRA.Refinement.QualityMeasurement 
{
    public sealed class QualityMeasurementRefinementConfigurationSection : SerializableConfigurationSection
    {
        public const int NotUsed = -1;

        private const string SectionName = "qualityMeasurementRefinementConfiguration";
        private const string SpeechInterruptionDownlinkReferenceVoiceThresholdTag = "SpeechInterruptionDownlinkReferenceVoiceThreshold";
        private const string SpeechInterruptionDownlinkDegradedSilenceThresholdTag = "SpeechInterruptionDownlinkDegradedSilenceThreshold";

        private const string HandoverSpeechInterruptionDownlinkMaxTimeBeforeEventTag = "HandoverSpeechInterruptionDownlinkMaxTimeBeforeEvent";
        private const string HandoverSpeechInterruptionDownlinkMaxTimeAfterEventTag = "HandoverSpeechInterruptionDownlinkMaxTimeAfterEvent";
        private const string HandoverSpeechInterruptionDownlinkMaxInvalidDurationTag = "HandoverSpeechInterruptionDownlinkMaxInvalidDuration";
        private const string HandoverSpeechInterruptionDownlinkMaxVoiceDurationTag = "HandoverSpeechInterruptionDownlinkMaxVoiceDuration";

        public static QualityMeasurementRefinementConfigurationSection CreateConfigurationSection()
        {
            using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
            {
                QualityMeasurementRefinementConfigurationSection section =
                    (QualityMeasurementRefinementConfigurationSection) configurationSource.GetSection(SectionName);
                if (section == null)
                {
                    section = new QualityMeasurementRefinementConfigurationSection();
                    // Ignore missing section by default
                }
                return section;
            }
        }

        /// <summary>
        /// If active speech (voice) has been detected in reference (original) file. The first string detected above this value within a string of voice strings will be associated with a later voice detected in the degraded file
        /// </summary>
        [ConfigurationProperty(SpeechInterruptionDownlinkReferenceVoiceThresholdTag, IsRequired = false, DefaultValue = 35)]
        public int SpeechInterruptionDownlinkReferenceVoiceThreshold
        {
            get { return (int) this[SpeechInterruptionDownlinkReferenceVoiceThresholdTag]; }
        }

        /// <summary>
        /// For detected pauses or silences in degraded file, the threshold above which the silence is a genuine interruption in speech. Lower values of threshold combined with more aggressive filtering algorithms should result in higher sensitivity in GIP detection
        /// </summary>
        [ConfigurationProperty(SpeechInterruptionDownlinkDegradedSilenceThresholdTag, IsRequired = false, DefaultValue = 5)]
        public int SpeechInterruptionDownlinkDegradedSilenceThreshold
        {
            get { return (int) this[SpeechInterruptionDownlinkDegradedSilenceThresholdTag]; }
        }

        [ConfigurationProperty(HandoverSpeechInterruptionDownlinkMaxTimeBeforeEventTag, IsRequired = false, DefaultValue = 1000)]
        public int HandoverSpeechInterruptionDownlinkMaxTimeBeforeEvent
        {
            get { return (int)this[HandoverSpeechInterruptionDownlinkMaxTimeBeforeEventTag]; }
        }

        [ConfigurationProperty(HandoverSpeechInterruptionDownlinkMaxTimeAfterEventTag, IsRequired = false, DefaultValue = 2000)]
        public int HandoverSpeechInterruptionDownlinkMaxTimeAfterEvent
        {
            get { return (int)this[HandoverSpeechInterruptionDownlinkMaxTimeAfterEventTag]; }
        }

        [ConfigurationProperty(HandoverSpeechInterruptionDownlinkMaxInvalidDurationTag, IsRequired = false, DefaultValue = 1000)]
        public int HandoverSpeechInterruptionDownlinkMaxInvalidDuration
        {
            get { return (int)this[HandoverSpeechInterruptionDownlinkMaxInvalidDurationTag]; }
        }

        [ConfigurationProperty(HandoverSpeechInterruptionDownlinkMaxVoiceDurationTag, IsRequired = false, DefaultValue = 40)]
        public int HandoverSpeechInterruptionDownlinkMaxVoiceDuration
        {
            get { return (int)this[HandoverSpeechInterruptionDownlinkMaxVoiceDurationTag]; }
        }
    }
}
