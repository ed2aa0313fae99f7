/*
 * Holds the persisted, user-scoped settings of the Pesq service: measurement type, duration, audio
 * channel and recording threshold. Each property reads and writes its value through the base class
 * indexer under a private name constant. Attributes supply grid categories, localized labels,
 * validation and read-only rules. IsReadOnly is the evaluator behind those read-only rules, and it
 * locks the audio channel and the threshold unless the measurement type is M2M. OnCreateSet lets
 * the base create further instances, each with its own identity.
 */
namespace NORRIRA.Services.Settings
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.ComponentModel.Design.Serialization;
	using System.Configuration;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Serialization;
	using Microsoft.Practices.EnterpriseLibrary.Validation;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Properties;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;
	using NORRIRA.Configuration;

	[Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PesqSettings : ServiceSettings
    {
        /// <summary>
        /// Each key is used by both the getter and the setter of one property, so both always
        /// address the same stored entry.
        /// </summary>
        private const string MeasurementTypePropertyName = "MeasurementType";
        private const string AudioChannelPropertyName = "AudioChannel";
        private const string RecordingThresholdPropertyName = "RecordingThreshold";
        private const string PesqDurationPropertyName = "PesqDuration";

        public PesqSettings()
            : base(ServiceIdentity.Pesq)
        {
        }

        /// <summary>
        /// Used by OnCreateSet to keep the Pesq service identity while giving the new instance its
        /// own Guid.
        /// </summary>
        protected PesqSettings(Guid identity)
            : base(identity, ServiceIdentity.Pesq)
        { }


        /// <summary>
        /// Deserialization constructor; the stored state is restored by the base class.
        /// </summary>
        protected PesqSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after this one
        /// changes, so the read-only state that IsReadOnly computes for AudioChannel and
        /// RecordingThreshold follows the new measurement type.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
        LocalizedDisplayName("PesqMeasurementTypeDisplayName", typeof(Resources)),
        LocalizedDescription("PesqMeasurementDescription", typeof(Resources)),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
        UserScopedSetting(), TypeConverter(typeof(EnumDescriptionConverter)),
        RefreshProperties(RefreshProperties.All)]
        public PesqMeasurementReceiverType MeasurementType
        {
            get
            {
                // Unboxing cast: the stored value must be a PesqMeasurementReceiverType, otherwise
                // the getter throws.
                return (PesqMeasurementReceiverType)this[MeasurementTypePropertyName];
            }
            set
            {
                this[MeasurementTypePropertyName] = value;
            }
        }


        /// <summary>
        /// The range validator accepts only durations strictly between zero and TimeSpan.MaxValue,
        /// with both bounds excluded, so a zero duration fails validation while one second passes.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
        LocalizedDisplayName("PesqDurationDisplayName", typeof(Resources)),
        LocalizedDescription("PesqDurationDescription", typeof(Resources)),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
        UserScopedSetting(), RangeValidator(typeof(TimeSpan), "00:00:00", RangeBoundaryType.Exclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
        public TimeSpan PesqDuration
        {
            get
            {
                return (TimeSpan)this[PesqDurationPropertyName];
            }
            set
            {
                this[PesqDurationPropertyName] = value;
            }
        }


        /// <summary>
        /// The read-only rule names this property itself and is resolved through
        /// SelfDependencyEvaluator, which ends up in IsReadOnly.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
        LocalizedDisplayName("DspFreeAudioChannelDisplayName", typeof(Resources)),
        LocalizedDescription("DspFreeAudioChannelDescription", typeof(Resources)),
        ReadOnlyDependency(AudioChannelPropertyName, null, typeof(SelfDependencyEvaluator)),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
        UserScopedSetting()]
        public DspFreeAudioChannel AudioChannel
        {
            get
            {
                return (DspFreeAudioChannel)this[AudioChannelPropertyName];
            }
            set
            {
                this[AudioChannelPropertyName] = value;
            }
        }

        /// <summary>
        /// Shares AudioChannel's dependency entry; IsReadOnly tells the two properties apart by the
        /// type of the value it receives, which is a double here.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
        LocalizedDisplayName("RecordingThresholdDisplayName", typeof(Resources)),
        LocalizedDescription("RecordingThreshollDescription", typeof(Resources)),
        ReadOnlyDependency(AudioChannelPropertyName, null, typeof(SelfDependencyEvaluator)),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
        UserScopedSetting()]
        public double RecordingThreshold
        {
            get
            {
                return (double)this[RecordingThresholdPropertyName];
            }
            set
            {
                this[RecordingThresholdPropertyName] = value;
            }
        }

        /// <summary>
        /// Returns true, meaning read-only, when the value is a double or a DspFreeAudioChannel and
        /// MeasurementType is anything but M2M. For example, a threshold of 3.5 under a non-M2M
        /// type gives true, and the same value under M2M gives false. A value of any other type
        /// always gives false, and component, value1 and value2 are not consulted.
        /// </summary>
        [SelfDependencyEvaluatorMethodAttribute]
        public bool IsReadOnly(object component, object propertyValue, object value1, object value2)
        {
           bool result = false;

           // audio channel and recording threshold are only editable if M2M is selected
           if ((propertyValue is double) && (MeasurementType != PesqMeasurementReceiverType.M2M))
              result = true;
           else if ((propertyValue is DspFreeAudioChannel) && (MeasurementType != PesqMeasurementReceiverType.M2M))
              result = true;

           return result;
        }

        /// <summary>
        /// Creates a new instance of this class from the serialized info.
        /// </summary>
        /// <param name="identity">The Guid that represents the created settings object identity.</param>
        /// <returns>A new instance of this class.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new PesqSettings(identity);
        }

        /// <summary>
        /// Returns a tuple containing the executer label name and description
        /// </summary>
        /// <returns>Excuter label name and description tuple</returns>
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            // Both strings come from the Resources class, so the label and description are read
            // from the localized resources.
            return new Tuple<string, string>(Resources.VoiceQualityAlgorithmDisplayName, Resources.VoiceQualityAlgorithmDescription);
        }
    }
}
