/*
 * Keeps the user-scoped settings of the voice quality service, storing each value under its
 * property's name through the base class indexer and casting it back on read. Attributes tell the
 * property editor how to label, validate and lock each setting: the measurement type is locked
 * when ShouldMeasurementTypeBeReadOnlyAndDlOnly returns true, and the MOS limit is locked while
 * StoreAqmFiles is false. Reading that computed property can itself overwrite the measurement
 * type. Copies for a new identity come from OnCreateSet, and serialization adds nothing beyond the
 * base class.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Settings for the voice quality service.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class VoiceQualitySettings : ServiceSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the VoiceQualitySettings class.
        /// </summary>
        public VoiceQualitySettings()
            : base(ServiceIdentity.VoiceQuality, null)
        {
        }

        #region Properties
        /// <summary>
        /// Gets or sets audio source to be used in the voice quality test.
        /// </summary>
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("VoiceQualityAudioSourceDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoiceQualityAudioSourceDescription", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [UserScopedSetting]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        public VoiceQualityAudioSource AudioSource
        {
            get
            {
                // Unboxes the object stored under "AudioSource"; a stored value of another type,
                // or null, makes this cast throw.
                return (VoiceQualityAudioSource)this["AudioSource"];
            }
            set
            {
                // Stores the enum boxed under the same key the getter reads, so the two key
                // strings must stay identical.
                this["AudioSource"] = value;
            }
        }

        /// <summary>
        /// Gets or sets type of the call to be used in the voice quality test.
        /// </summary>
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("VoiceQualityCallTypeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoiceQualityCallTypeDescription", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [UserScopedSetting]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        public VoiceQualityCallType CallType
        {
            get
            {
                return (VoiceQualityCallType)this["CallType"];
            }
            set
            {
                // RefreshProperties.All on this property makes the property grid re-read all
                // properties after a change, which matters because the read-only state of
                // MeasurementType depends on the call type.
                this["CallType"] = value;
            }
        }

        /// <summary>
        /// Gets or sets measurement type to be used in the voice quality test.
        /// </summary>
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced), System.ComponentModel.Browsable(false)]
        [LocalizedDisplayName("VoiceQualityMeasurementTypeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoiceQualityMeasurementTypeDescription", typeof(Properties.Resources))]
        [ReadOnlyDependency("ShouldMeasurementTypeBeReadOnlyAndDlOnly", true, typeof(EqualityDependencyEvaluator))]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public VoiceQualityMeasurementType MeasurementType
        {
            get
            {
                // Editable only while ShouldMeasurementTypeBeReadOnlyAndDlOnly is false;
                // Browsable(false) hides it from the property grid regardless.
                return (VoiceQualityMeasurementType)this["MeasurementType"];
            }
            set
            {
                this["MeasurementType"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the duration of the voice quality measurement.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("StringDurationDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringDurationDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [RangeValidator(typeof(TimeSpan), "00:00:00", RangeBoundaryType.Exclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
        public TimeSpan Duration
        {
            get
            {
                // The range validator rejects zero and any negative span, since its lower bound is
                // exclusive, so a valid duration is strictly positive and strictly below the
                // stated upper bound.
                return (TimeSpan)this["Duration"];
            }
            set
            {
                this["Duration"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the store AQM files setting.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StoreAqmFilesDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StoreAqmFilesDescription", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(BoolDescriptionConverter))]
        public bool StoreAqmFiles         {
            get
            {
                return (bool)this["StoreAqmFiles"];
            }
            set
            {
                // Setting this to false makes MosLimit read-only through its ReadOnlyDependency;
                // the refresh attribute lets the grid show that change at once.
                this["StoreAqmFiles"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the MOS limit, termination criterion.
        /// </summary>
        [RangeValidator(1.0, RangeBoundaryType.Inclusive, 5.0, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringInvalidPacketSize", MessageTemplateResourceType = typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("MosLimitDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("MosLimitDescription", typeof(Properties.Resources))]
        [ValidatorComposition(CompositionType.Or)]
        [DependencyValidator]
        [ReadOnlyDependency("StoreAqmFiles", false, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        public double MosLimit
        {
            get
            {
                // Validation uses Or composition: the value passes if it lies in 1.0 to 5.0
                // inclusive or if the dependency validator accepts it, so for example 4.2 always
                // passes and 0.5 passes only through the dependency validator.
                return (double)this["MosLimit"];
            }
            set
            {
                this["MosLimit"] = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid and from editor browsing; its name is what the
        /// ReadOnlyDependency on MeasurementType refers to.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldMeasurementTypeBeReadOnlyAndDlOnly
        {
            get
            {
                // Starts false, so any call type other than M2F, or any algorithm other than Pesq,
                // leaves MeasurementType untouched.
                bool should = false;
                // The algorithm is derived from ExecuterLabel, the same label
                // OnGetExecuterLabelNameDescription names for the editor; for example CallType M2F
                // with a Pesq label gives true, while M2F with any other algorithm gives false.
                if (CallType == VoiceQualityCallType.M2F && MosAlgorithmTypeExtension.Algorithm(ExecuterLabel) == MosAlgorithmType.Pesq)
                {
                    // This getter writes a setting as a side effect: each read that meets the
                    // condition stores DlUlSemiDuplex, even if another measurement type was chosen
                    // before.
                    MeasurementType = VoiceQualityMeasurementType.DlUlSemiDuplex;
                    should = true;
                }
                return should;
            }
        }

        #endregion // Properties

        #endregion // Constructors

        /// <summary>
        /// Initializes a new instance of the VoiceQualitySettings class.
        /// </summary>
        protected VoiceQualitySettings(Guid identity)
            : base(identity, ServiceIdentity.VoiceQuality, null)
        {


        }

        /// <summary>
        /// Deserializes a new instance of the VoiceQualitySettings class.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Serialization context</param>
        protected VoiceQualitySettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Delegates entirely to the base class, so this type serializes no data of its own and the
        /// deserializing constructor reads only what the base wrote.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            // Uses the protected identity constructor, which fixes the service identity to
            // VoiceQuality, so the copy is a VoiceQualitySettings under the new instance identity.
            return new VoiceQualitySettings(identity);
        }

        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            // Labels the executer as the voice quality algorithm, using localized resource strings
            // for its name and description.
            return new Tuple<string, string>(NORRIRA.Services.Properties.Resources.VoiceQualityAlgorithmDisplayName, NORRIRA.Services.Properties.Resources.VoiceQualityAlgorithmDescription);
        }
    }
}
