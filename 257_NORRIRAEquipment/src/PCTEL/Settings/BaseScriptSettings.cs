/*
 * Defines the serializable, persisted settings types for a family of scanning receivers. An
 * enhanced signal scan settings class caps channel selection at 18 and seeds a single LTE
 * technology when none exist. A base class for narrowband interference scans rebuilds its
 * technology and bandwidth pairs from band information, and three model variants differ only in
 * their resource strings and in the concrete type that OnCreateScanSet builds. Each
 * OnCreateScanSet passes a new Guid and the current SettingsHelper to the identity constructor. An
 * abstract context set carries an identifier, option codes and a current technology through
 * cross-domain serialization, and a status probe settings type adds only constructors.
 */
namespace NORRIRA.Equipment.PCTEL.Settings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Configuration;
    using System.Linq;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.PCTEL.Properties;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.Business;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Equipment.PCTEL.Utility;

    /// <summary>
    /// MX scan settings, persisted through PersistentSettingsProvider, limited to 18 selected
    /// channels with LTE as the fallback technology.
    /// </summary>
    [Serializable,
    SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EnhancedSignalScanMXSettings : EnhancedSignalScanSettingsBase {

        /// <summary>
        /// The Technologies list is replaced only when the base left it null or empty, so a list
        /// already filled in by the base stays as it is.
        /// </summary>
        public EnhancedSignalScanMXSettings() {
            MaxNumberOfSelectedChannels = 18;
            if (this.Technologies == null || this.Technologies.Count == 0) {
                TechnologyCollection primaryTechnologyCollection = new TechnologyCollection();
                primaryTechnologyCollection.Add(new Lte());
                this.Technologies = primaryTechnologyCollection;
            }

        }

        /// <summary>
        /// Repeats the default constructor's cap and LTE seeding after the base has applied the
        /// identity and helper, so both constructors must be kept in step.
        /// </summary>
        public EnhancedSignalScanMXSettings(Guid identity, ISettingsHelper helper) : base(identity, helper) {
            MaxNumberOfSelectedChannels = 18;
            if (this.Technologies == null || this.Technologies.Count == 0) {
                TechnologyCollection primaryTechnologyCollection = new TechnologyCollection();
                primaryTechnologyCollection.Add(new Lte());
                this.Technologies = primaryTechnologyCollection;
            }
        }

        /// <summary>
        /// The display name and description both come from the assembly resources.
        /// </summary>
        public override string SettingsDisplayName {
            get {
                return Resources.StringPCTELMXDisplayName;
            }
        }

        public override string SettingsDescription {
            get {
                return Resources.StringPCTELMXDescription;
            }
        }

        /// <summary>
        /// Neither the channel cap nor the LTE seeding is applied here, so those values are
        /// whatever the base restores.
        /// </summary>
        protected EnhancedSignalScanMXSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// The new set goes through the identity constructor, so it receives the 18-channel cap
        /// and, if its technologies are empty, the LTE default.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity) {
            return new EnhancedSignalScanMXSettings(identity, this.SettingsHelper);
        }

    }

    /// <summary>
    /// Base for the narrowband interference model settings; holds the helper that clones receive
    /// and fills AllBandwidths when created with an identity.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NarrowbandInterferenceScanSettingsBase : NarrowbandInterferenceScanSettings, ISettings {

        /// <summary>
        /// Every constructor assigns this field before anything reads it.
        /// </summary>
        private ISettingsHelper settingsHelper;

        /// <summary>
        /// Hidden from property grids and from designer serialization because the helper is runtime
        /// plumbing, not a user setting.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper {
            get { return this.settingsHelper; }
            set { this.settingsHelper = value; }
        }


        /// <summary>
        /// Converts the descriptor's technology to a protocol code and the band to an RF device
        /// band code, then looks up band information and drops CW channel styles. It returns the
        /// distinct measurement bandwidths in first-seen order. For example, entries of 5 MHz, 5
        /// MHz, 10 MHz and one CW entry yield [5 MHz, 10 MHz]. When no non-CW entries exist, the
        /// result is empty.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Frequency> GetBandwidths(BandDescriptor band) {
            var bandwidths = new System.Collections.Generic.List<Frequency>();

            var protocol = Application.TechnologyConverter.ToProtocolCode(band.TechnologyDescriptor);
            var rfDeviceBand = Application.BandConverter.ToRfDeviceBandCode(band);
            var info = from bandInfo in Application.PctelAirInterfaceDescription.GetBandInformation(protocol, rfDeviceBand)
                       where bandInfo.ChannelStyle != Application.Enums.ChannelStyle.CW
                       select bandInfo;

            foreach (var i in info) {
                // Duplicates are detected through Frequency's own equality.
                if (!bandwidths.Contains(i.MeasurementBandwidth)) {
                    bandwidths.Add(i.MeasurementBandwidth);
                }
            }

            // AsEnumerable hands back the same list instance, typed as IEnumerable.
            return bandwidths.AsEnumerable();
        }

        /// <summary>
        /// Leaves AllBandwidths as the base built it; only the identity constructor rebuilds it.
        /// </summary>
        protected NarrowbandInterferenceScanSettingsBase() {
            this.settingsHelper = new SettingsHelper();
        }

        protected NarrowbandInterferenceScanSettingsBase(Guid identity, ISettingsHelper helper) : base(identity) {
            // A default helper is created first, and then the supplied helper replaces it.
            this.settingsHelper = new SettingsHelper();
            this.SettingsHelper = helper;
            // Cleared before rebuilding so that pairs left from base initialisation do not
            // survive. Each pair is (technology, bandwidth), and a pair already present is
            // skipped. For example, two bands of one technology that both report 5 MHz give a
            // single (tech, 5 MHz) entry.
            this.AllBandwidths.Clear();
            foreach (Technology tech in this.Technologies) {
                foreach (Band band in tech.Bands) {
                    var bandwidths = GetBandwidths(band.Descriptor);
                    foreach (var freq in bandwidths) {
                        if (!this.AllBandwidths.Contains(new KeyValuePair<Technology, Frequency>(tech, freq))) {
                            this.AllBandwidths.Add(new KeyValuePair<Technology, Frequency>(tech, freq));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The helper is not written by GetObjectData, so a fresh one is created here instead of
        /// being restored.
        /// </summary>
        protected NarrowbandInterferenceScanSettingsBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            this.settingsHelper = new SettingsHelper();
        }

        /// <summary>
        /// Delegates entirely to the base; this class adds no serialized values of its own.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }
    }


    /// <summary>
    /// EXFlex narrowband variant; only the resource strings and the cloned type differ from its
    /// siblings.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NarrowbandInterferenceScanEXFlexSettings : NarrowbandInterferenceScanSettingsBase {

        public NarrowbandInterferenceScanEXFlexSettings() {
        }

        public NarrowbandInterferenceScanEXFlexSettings(Guid identity, ISettingsHelper helper) : base(identity, helper) {
        }

        public override string SettingsDisplayName {
            get {
                return Resources.StringPCTELEXFlexDisplayName;
            }
        }

        public override string SettingsDescription {
            get {
                return Resources.StringPCTELEXFlexDescription;
            }
        }

        protected NarrowbandInterferenceScanEXFlexSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Passes the current helper so the clone shares it and repopulates its bandwidth pairs
        /// through the base identity constructor.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity) {
            return new NarrowbandInterferenceScanEXFlexSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// EX narrowband variant with its own display strings.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NarrowbandInterferenceScanEXSettings : NarrowbandInterferenceScanSettingsBase {

        // Written: the constructor that 073's module registers the settings with (InjectionConstructor()), as the other models' settings have.
        public NarrowbandInterferenceScanEXSettings()
        {
        }

        public NarrowbandInterferenceScanEXSettings(Guid identity, ISettingsHelper helper) : base(identity, helper) {
        }

        public override string SettingsDisplayName {
            get {
                return Resources.StringPCTELEXDisplayName;
            }
        }

        public override string SettingsDescription {
            get {
                return Resources.StringPCTELEXDescription;
            }
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity) {
            // Builds an EX instance through the identity constructor, which rebuilds
            // AllBandwidths.
            return new NarrowbandInterferenceScanEXSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// LX narrowband variant with its own display strings.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NarrowbandInterferenceScanLXSettings : NarrowbandInterferenceScanSettingsBase {

        public NarrowbandInterferenceScanLXSettings() {
        }

        public NarrowbandInterferenceScanLXSettings(Guid identity, ISettingsHelper helper) : base(identity, helper) {
        }

        public override string SettingsDisplayName {
            get {
                return Resources.StringPCTELLXDisplayName;
            }
        }

        public override string SettingsDescription {
            get {
                return Resources.StringPCTELLXDescription;
            }
        }

        protected NarrowbandInterferenceScanLXSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity) {
            // Builds an LX instance through the identity constructor, passing along the current
            // helper.
            return new NarrowbandInterferenceScanLXSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// Abstract context settings set that records the device identifier, the enabled option codes
    /// and the technology in use; the capability checks evaluate against those option codes.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class PctelContextSettingsSet : ContextSettingsSet {

        private Application.Enums.PctelIdentifier m_identifier;
        private TechnologyDescriptor m_currentTechnology;
        private System.Collections.Generic.IEnumerable<Application.Option.OptionCode> m_options;

        /// <summary>
        /// Chains to the copying constructor with no source, so identifier and options keep their
        /// defaults.
        /// </summary>
        protected PctelContextSettingsSet(String identity) : this(identity, null) {
        }

        protected PctelContextSettingsSet(String identity, PctelContextSettingsSet copyFrom) : base(identity) {
            if (copyFrom != null) {
                // Copies the identifier and the options reference but not CurrentTechnology, which
                // the new set must receive separately.
                this.PctelIdentifier = copyFrom.PctelIdentifier;
                this.Options = copyFrom.Options;
            }
        }

        protected PctelContextSettingsSet(SerializationInfo info, StreamingContext context) : base(info, context) {
            // The three fields are read only for cross-domain contexts; in any other context they
            // keep their default values.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context)) {
                if (info == null) {
                    throw new ArgumentNullException("info");
                }
                // The names read here must match the ones GetObjectData writes.
                Object technologyValue = info.GetValue("m_currentTechnology", typeof(TechnologyDescriptor));
                if (technologyValue != null) {
                    this.m_currentTechnology = (TechnologyDescriptor)technologyValue;
                }
                Object idValue = info.GetValue("m_identifier", typeof(Application.Enums.PctelIdentifier));
                if (idValue != null) {
                    this.m_identifier = (Application.Enums.PctelIdentifier)idValue;
                }
                Object optionsValue = info.GetValue("m_options", typeof(System.Collections.Generic.IEnumerable<Application.Option.OptionCode>));
                if (optionsValue != null) {
                    this.m_options = (System.Collections.Generic.IEnumerable<Application.Option.OptionCode>)optionsValue;
                }
            }
        }

        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Writes the same three names the deserialization constructor reads, and only under
            // the same cross-domain condition, before letting the base add its own values.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context)) {
                if (info != null) {
                    info.AddValue("m_currentTechnology", this.m_currentTechnology);
                } else {
                    throw new ArgumentNullException("info");
                }
                info.AddValue("m_identifier", this.m_identifier);
                info.AddValue("m_options", this.m_options);
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Requires CurrentTechnology to be set, since its Name is read directly.
        /// </summary>
        public override String ToString() {
            return (string)this.CurrentTechnology.Name;
        }

        /// <summary>
        /// Changed only through SetPctelIdentifier or the copying constructor, because the setter
        /// is private.
        /// </summary>
        [Browsable(false)]
        public Application.Enums.PctelIdentifier PctelIdentifier {
            get { return m_identifier; }
            private set { m_identifier = value; }
        }

        [Browsable(false)]
        internal System.Collections.Generic.IEnumerable<Application.Option.OptionCode> Options {
            get { return m_options; }
            set { m_options = value; }
        }

        /// <summary>
        /// Uses the list's own equality by passing a null comparer.
        /// </summary>
        protected static bool ListHasChanged<T>(IList<T> currentCollection, IList<T> oldCollection) {
            return ListHasChanged(currentCollection, oldCollection, null);
        }

        /// <summary>
        /// Same reference returns false, and exactly one null returns true (two nulls are caught by
        /// the reference check). A count difference returns true. Otherwise every current element
        /// must appear in the old list. Order and repeat counts are ignored, so [a, a, b] against
        /// [a, b, b] reports no change.
        /// </summary>
        protected static bool ListHasChanged<T>(IList<T> currentCollection, IList<T> oldCollection, IEqualityComparer<T> comparer) {
            if (object.ReferenceEquals(currentCollection, oldCollection)) {
                return false;
            }

            if (currentCollection == null || oldCollection == null) {
                return true;
            }

            if (currentCollection.Count != oldCollection.Count) {
                return true;
            }

            // With a comparer, LINQ's Contains applies it; without one, IList Contains uses the
            // elements' default equality.
            if (comparer != null) {
                foreach (var entry in currentCollection) {
                    if (!oldCollection.Contains(entry, comparer)) {
                        return true;
                    }
                }
            } else {
                foreach (var entry in currentCollection) {
                    if (!oldCollection.Contains(entry)) {
                        return true;
                    }
                }
            }

            return false;
        }

        [Browsable(false)]
        internal TechnologyDescriptor CurrentTechnology {
            get { return this.m_currentTechnology; }
            set { this.m_currentTechnology = value; }
        }

        /// <summary>
        /// Virtual so derived sets can extend what happens when the identifier is assigned.
        /// </summary>
        internal virtual void SetPctelIdentifier(Application.Enums.PctelIdentifier id) {
            PctelIdentifier = id;
        }

        /// <summary>
        /// Each capability check asks OptionEvaluator whether the given protocol option appears
        /// among this set's Options.
        /// </summary>
        protected bool HasGsmCapability(Application.Option.GsmProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasGsmProtocolOption(capability, this.Options);
        }

        protected bool HasWcdmaCapability(Application.Option.WcdmaProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasWcdmaProtocolOption(capability, this.Options);
        }

        protected bool HasIs2000Capability(Application.Option.Is2000ProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasIs2000ProtocolOption(capability, this.Options);
        }

        protected bool HasIs95Capability(Application.Option.Is95ProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasIs95ProtocolOption(capability, this.Options);
        }

        protected bool HasIs856Capability(Application.Option.Is856ProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasIs856ProtocolOption(capability, this.Options);
        }

        protected bool HasTdScdmaCapability(Application.Option.TdScdmaProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasTdScdmaProtocolOption(capability, this.Options);
        }

        protected bool HasLteCapability(Application.Option.LteProtocolOption capability) {
            return Application.Option.OptionEvaluator.HasLteProtocolOption(capability, this.Options);
        }
        /// <summary>
        /// Each concrete context set must build a new set of its own type for the given identity.
        /// </summary>
        public abstract override ContextSettingsSet OnCreateSet(string identity);
    }

    /// <summary>
    /// Status probe settings that add only constructors and are persisted through
    /// PersistentSettingsProvider.
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PctelStatusProbeSettings : StatusProbeSettings {

        public PctelStatusProbeSettings() {
        }

        protected PctelStatusProbeSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }



}
