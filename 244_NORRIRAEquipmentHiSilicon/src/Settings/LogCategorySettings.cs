/*
 * Serves as the common base for settings objects that each describe one log category. Each
 * subclass supplies Requests, the HiSiliconRequestFrame list that applies its values to the
 * device. The constructors and the serialization override pass straight through to
 * PersistentSettingsBase, which handles storage.
 */
namespace NORRIRA.Equipment.HiSilicon.Settings
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.HiSilicon.Frames;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class LogCategorySettings : PersistentSettingsBase
    {
        protected LogCategorySettings()
        {
        }

        protected LogCategorySettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Derived classes chain their serialization constructors here so that the base state is
        /// restored.
        /// </summary>
        protected LogCategorySettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Hidden from property browsing because it is a derived value rather than an editable
        /// setting.
        /// </summary>
        [Browsable(false)]
        public abstract Collection<HiSiliconRequestFrame> Requests
        {
            get;
        }

        /// <summary>
        /// Adds nothing beyond the base, keeping the serialization chain intact for subclasses that
        /// override it.
        /// </summary>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
