/*
 * Holds the user-scoped channel-lock options for one equipment instance, stored through the
 * persistent settings provider and edited in a property grid. The EnableChannelLock switch drives
 * the derived IsChannelLockEnabled flag. The band and ARFCN entries declare a read-only dependency
 * on that flag with the value false, and RefreshProperties.All makes the grid re-read every
 * property when the switch changes. Values live in the base settings indexer under string keys
 * that match the property names.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Equipment.Nokia.Properties;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Nokia.Settings
{
    /// <summary>
    /// ChannelLockSettings
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class ChannelLockSettings : EquipmentSettings
    {
        #region Constructors

        public ChannelLockSettings()
        {
        }

        /// <summary>
        /// NokiaSettings passes its own instance identity here, so the parent and this child share
        /// one identity.
        /// </summary>
        public ChannelLockSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #endregion Constructors


        #region Overrides

        /// <summary>
        /// Returns an empty string rather than the type name, so text built from ToString, such as
        /// the collapsed row of an expandable property, stays blank.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        #endregion Overrides

        [LocalizedCategory("ChannelLockControl", typeof(Properties.Resources))]
        [LocalizedDescription("EnableChannelLockDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("EnableChannelLock", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public ControlState EnableChannelLock
        {
            get
            {
                // The unboxing cast requires a stored ControlState. A value of another type throws
                // InvalidCastException, and a null throws as well.
                return (ControlState)this["EnableChannelLock"];
            }
            set
            {
                this["EnableChannelLock"] = value;
            }
        }

        /// <summary>
        /// Hidden from the grid and recomputed from EnableChannelLock on each read, with no setter.
        /// The band and ARFCN dependencies name it by string, so renaming it breaks them.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting]
        public bool IsChannelLockEnabled
        {
            get
            {
                // Only Enabled counts; any other ControlState value reads as false.
                return EnableChannelLock == ControlState.Enabled;
            }
        }

        /// <summary>
        /// Shares its dependency on IsChannelLockEnabled with LockOnArfcn, so both follow the same
        /// switch.
        /// </summary>
        [LocalizedCategory("ChannelLockControl", typeof(Properties.Resources))]
        [LocalizedDescription("ChannelLockBandDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("ChannelLockBand", typeof(Properties.Resources))]
        [ReadOnlyDependency("IsChannelLockEnabled", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public ChannelLockBand ChannelLockBand
        {
            get
            {
                return (ChannelLockBand)this["ChannelLockBand"];
            }
            set
            {
                this["ChannelLockBand"] = value;
            }
        }

        /// <summary>
        /// Accepts 0 through 1023 with both ends included, so 1023 passes and 1024 fails with the
        /// LockOnArfcn_Validation message. The check runs when the settings are validated, not in
        /// the setter, which stores any int; the grid text is parsed by IntConverter.
        /// </summary>
        [LocalizedCategory("ChannelLockControl", typeof(Properties.Resources))]
        [LocalizedDescription("LockOnArfcnDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("LockOnArfcn", typeof(Properties.Resources))]
        [ReadOnlyDependency("IsChannelLockEnabled", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 1023, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "LockOnArfcn_Validation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [TypeConverter(typeof(IntConverter))]
        [UserScopedSetting]
        public int LockOnArfcn
        {
            get
            {
                // As with the other getters, the stored value must be a boxed int for this cast to
                // succeed.
                return (int)this["LockOnArfcn"];
            }
            set
            {
                this["LockOnArfcn"] = value;
            }
        }

        #region ISerializable Members

        /// <summary>
        /// This constructor is called during deserialization to reconstitute the object graph transmitted over a stream.
        /// </summary>
        /// <param name="info">The place from where the object data is retrieved while deserialization</param>
        /// <param name="context">The context where the deserialization has to happen.</param>
        protected ChannelLockSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion ISerializable Members
    }
}
