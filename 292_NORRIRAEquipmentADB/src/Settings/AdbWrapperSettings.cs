/*
 * Holds one user-scoped boolean setting in a single shared instance, created in the static
 * constructor and exposed through Instance; storing and loading values is left to the base class
 * and PersistentSettingsProvider.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.ADB.Properties;

namespace NORRIRA.Equipment.ADB.Settings
{
    [Serializable] 
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class AdbWrapperSettings : PersistentSettingsBase
    {
        /// <summary>
        /// Assigned by the static constructor before any member is used, so Instance never returns
        /// null.
        /// </summary>
        private static readonly AdbWrapperSettings SettingsInstance;

        static AdbWrapperSettings()
        {
            SettingsInstance = new AdbWrapperSettings();
        }

        [LocalizedDisplayName("TerminateAdbServerOnDisposeName", typeof(Resources))]
        [LocalizedDescription("TerminateAdbServerOnDisposeDescription", typeof(Resources))]
        [UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        public bool TerminateAdbServerOnDispose
        {
            get
            {
                // The indexer yields object, so the stored value is unboxed to bool here.
                return ((bool)(this[("TerminateAdbServerOnDispose")]));
            }
            set
            {
                this[("TerminateAdbServerOnDispose")] = value;
            }
        }

        public static AdbWrapperSettings Instance
        {
            get
            {
                return SettingsInstance;
            }
        }

        /// <summary>
        /// Rebuilds an instance from serialized data by passing it to the base constructor.
        /// </summary>
        protected AdbWrapperSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Private, so outside code cannot create instances and uses Instance instead.
        /// </summary>
        private AdbWrapperSettings()
        {
        }
    }
}
