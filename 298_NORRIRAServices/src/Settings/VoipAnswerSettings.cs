/*
 * Holds the answer-side VoIP codec choice and its rate mode sets for the VoipAnswer service as
 * user-scoped persistent settings. Each property reads and writes a string-keyed slot in the base
 * settings store through the indexer. Codecs selects the codec, while IsNarrowband, IsWideBand and
 * IsEvrcB are hidden flags derived from it that the VisibilityDependency attributes use to show
 * only the rate property matching that codec. Choosing None for Codecs clears the three rate
 * properties before the codec itself is stored. The Obsolete attribute has its error flag set, so
 * any compiled reference to this type is a build error.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Represents a VoipAnswerSettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Obsolete("This should not be used after Common Voice Services for CS and IP but needed for backwards compability", true)]
    public class VoipAnswerSettings
        : ServiceSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipAnswerSettings"/> class.
        /// </summary>
        public VoipAnswerSettings()
            : base(ServiceIdentity.VoipAnswer, null)
        {
        }

        #endregion

        #region Public properties

        [UserScopedSetting()]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedDisplayName("VoipCodecDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoipCodecDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public VoipCodecs Codecs
        {
            get
            {
                // The cast expects the stored object to be a boxed VoipCodecs; a value of any
                // other type throws InvalidCastException here.
                return (VoipCodecs)this["Codecs"];
            }
            set
            {
                // With no codec selected, all three rate values are reset, so rates chosen for a
                // previous codec are not kept. Narrowband and wideband go back to Default, but
                // EVRC-B goes to None.
                if (value == VoipCodecs.None)
                {
                    this.CodecRatesNarrowband = VoipCodecRateNarrowband.Default;
                    this.CodecRatesWideBand = VoipCodecRateWideBand.Default;
                    this.CodecRatesEvrcB = VoipCodecRateEvrcB.None;
                }
                // Codecs is written last, after any rate reset, so readers of IsNarrowband,
                // IsWideBand or IsEvrcB see the new codec only once the rates have been cleared.
                this["Codecs"] = value;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDisplayName("VoipCodecRateDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoipCodecRateDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [VisibilityDependency("IsNarrowband", false, typeof(EqualityDependencyEvaluator), "IsNarrowband", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public VoipCodecRateNarrowband CodecRatesNarrowband
        {
            get
            {
                // The value is stored under the key CodecRatesAmrNbModeSet rather than the
                // property name, so that key, not the name, locates it in the store.
                return (VoipCodecRateNarrowband)this["CodecRatesAmrNbModeSet"];
            }
            set
            {
                this["CodecRatesAmrNbModeSet"] = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsNarrowband
        {
            get
            {
                // Derived on each read and never stored. For example, Codecs set to AMRNB gives
                // true here and false from IsWideBand and IsEvrcB, so only CodecRatesNarrowband is
                // visible.
                return this.Codecs == VoipCodecs.AMRNB;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDisplayName("VoipCodecRateDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoipCodecRateDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [VisibilityDependency("IsWideBand", false, typeof(EqualityDependencyEvaluator), "IsWideBand", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public VoipCodecRateWideBand CodecRatesWideBand
        {
            get
            {
                // Stored under CodecRatesAmrWbModeSet rather than the property name; the cast
                // expects a boxed VoipCodecRateWideBand.
                return (VoipCodecRateWideBand)this["CodecRatesAmrWbModeSet"];
            }
            set
            {
                this["CodecRatesAmrWbModeSet"] = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsWideBand
        {
            get
            {
                // True only when Codecs is AMRWB, which is the case that makes CodecRatesWideBand
                // visible.
                return this.Codecs == VoipCodecs.AMRWB;
            }
        }

        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDisplayName("VoipCodecRateDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("VoipCodecRateDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [VisibilityDependency("IsEvrcB", false, typeof(EqualityDependencyEvaluator), "IsEvrcB", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        public VoipCodecRateEvrcB CodecRatesEvrcB
        {
            get
            {
                // Stored under CodecRatesEvrcBModeSet rather than the property name; the cast
                // expects a boxed VoipCodecRateEvrcB.
                return (VoipCodecRateEvrcB)this["CodecRatesEvrcBModeSet"];
            }
            set
            {
                this["CodecRatesEvrcBModeSet"] = value;
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsEvrcB
        {
            get
            {
                // True only when Codecs is EvrcB, which is the case that makes CodecRatesEvrcB
                // visible.
                return this.Codecs == VoipCodecs.EvrcB;
            }
        }

        #endregion

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipAnswerSettings"/> class.
        /// </summary>
        protected VoipAnswerSettings(Guid identity)
            : base(identity, ServiceIdentity.VoipAnswer, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipAnswerSettings"/> class by deserializing it from a <see cref="SerializationInfo"/> instance.
        /// </summary>
        /// <param name="info">The data for serializing or deserializing the instance.</param>
        /// <param name="context">Description of the source and destination of the specified serialized streams.</param>
        protected VoipAnswerSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called when creating a new Settings Set.
        /// </summary>
        /// <param name="identity">The identity of the set.</param>
        /// <returns>The new settings set.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            // Builds the new set through the protected identity constructor, so it is tied to the
            // given identity and to ServiceIdentity.VoipAnswer.
            return new VoipAnswerSettings(identity);
        }

        /// <summary>
        /// Called when resolving display name and description of the application.
        /// </summary>
        /// <returns>The display name and description of the client.</returns>
        protected override Tuple<String, String> OnGetExecuterLabelNameDescription()
        {
            // Item1 carries the client display name and Item2 its description, both read from the
            // service resources.
            return new Tuple<String, String>(NORRIRA.Services.Properties.Resources.ClientDisplayName, NORRIRA.Services.Properties.Resources.ClientDescription);
        }

        #endregion
    }
}
