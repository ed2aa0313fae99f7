/*
 * Declares six spectrum scan settings types for PCTEL receivers (Pct, MX, CX, LX, EX and EX Flex),
 * each derived from SpectrumScanSettingsBase and persisted through PersistentSettingsProvider.
 * None of them adds settings or validation of its own. Each binds its localized display name and
 * description from Resources and overrides OnCreateScanSet, so new sets made from it come back as
 * the same concrete type. A new set gets the requested identity and the SettingsHelper of the set
 * that created it, so every set made from one instance is handed that same helper.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// Spectrum scan settings for the Pct receiver; the parameterless constructor builds an empty
    /// instance, while the identity-and-helper constructor is the one OnCreateScanSet uses.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanPctSettings : SpectrumScanSettingsBase
    {
        public SpectrumScanPctSettings()
        {
        }

        public SpectrumScanPctSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELPctDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELPctDescription;
            }
        }

        /// <summary>
        /// Deserialization constructor; this type has no fields of its own, so all restoring is
        /// left to the base constructor.
        /// </summary>
        protected SpectrumScanPctSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// As an override of the base hook, it makes new sets come back as SpectrumScanPctSettings
        /// rather than the base type, keeping this type's resource strings on them.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SpectrumScanPctSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// MX receiver variant, the same in shape as the Pct type apart from its resource strings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanMXSettings : SpectrumScanSettingsBase
    {
        public SpectrumScanMXSettings()
        {
        }

        public SpectrumScanMXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELMXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELMXDescription;
            }
        }

        protected SpectrumScanMXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The new MX set gets the given identity and this set's helper.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SpectrumScanMXSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// CX receiver variant with its own resource strings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanCXSettings : SpectrumScanSettingsBase
    {
        public SpectrumScanCXSettings()
        {
        }

        public SpectrumScanCXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELCXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELCXDescription;
            }
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // The new CX set gets the given identity and this set's helper.
            return new SpectrumScanCXSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// LX receiver variant, again differing from the others only in its resource strings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanLXSettings : SpectrumScanSettingsBase
    {
        public SpectrumScanLXSettings()
        {
        }

        public SpectrumScanLXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELLXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELLXDescription;
            }
        }

        protected SpectrumScanLXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // The new LX set gets the given identity and this set's helper.
            return new SpectrumScanLXSettings(identity, this.SettingsHelper);
        }
    }

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class SpectrumScanEXSettings : SpectrumScanSettingsBase
    {
        public SpectrumScanEXSettings()
        {
        }

        /// <summary>
        /// Uses the same EX display name and description resources as SignalScanEXSettings, so the
        /// spectrum and signal EX sets show the same name and description.
        /// </summary>
        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXDescription;
            }
        }

        protected SpectrumScanEXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // Creates the next EX spectrum set with the given identity and this set's helper.
            return new SpectrumScanEXSettings(identity, this.SettingsHelper);
        }
    }

    /// <summary>
    /// EX Flex variant; like SpectrumScanEXSettings it shares its resource strings with the
    /// matching signal scan type.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanEXFlexSettings : SpectrumScanSettingsBase
    {
        public SpectrumScanEXFlexSettings()
        {
        }

        public SpectrumScanEXFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXFlexDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXFlexDescription;
            }
        }

        protected SpectrumScanEXFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SpectrumScanEXFlexSettings(identity, this.SettingsHelper);
        }
    }
}
