using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Settings
{
    /// <summary>
    /// Custom settings to record all debug information key.
    /// </summary>
    [Serializable]
    [SettingsProvider( typeof( PersistentSettingsProvider ) )]
    public class DebugInformationSettings : PersistentSettingsBase
    {
        #region public Members

        /// <summary>
        /// Initializes a new instance of the see <see cref="DebugInformationSettings"/> class.
        /// </summary>
        public DebugInformationSettings()
        {
        }

        /// <summary>
        /// Gets a list of debug information keys. It is a setting.
        /// </summary>
        [Browsable( false )]
        [UserScopedSetting]
        public SettingsCollection<DebugInformationKeySetting> DebugInformationKeySettings
        {
            get
            {
                try
                {
                    return (SettingsCollection<DebugInformationKeySetting>)this[ "DebugInformationKeySettings" ];
                }
                catch ( SettingsPropertyNotFoundException )
                {
                    Reset();

                    return (SettingsCollection<DebugInformationKeySetting>)this[ "DebugInformationKeySettings" ];
                }
            }
        }

        /// <summary>
        /// Adds a key to the debug information key setting list.
        /// </summary>
        /// <param name="key"><see cref="DebugInformationKey"/> to be added to <see cref="DebugInformationSettings"/>.</param>
        /// <returns>True if add is successful, otherwise false.</returns>
        /// <remarks>
        /// This method ensures the key unique in this setting.
        /// After added successfully, the setting MUST BE SAVED in order to take effect.
        /// </remarks>
        public bool AddKey( DebugInformationKey key )
        {
            if ( HasKey( key ) )
            {
                return false;
            }
            DebugInformationKeySettings.Add( new DebugInformationKeySetting( key ) );
            return true;
        }

        /// <summary>
        /// Removes a specified key from the debug information key setting.
        /// </summary>
        /// <param name="key"><see cref="DebugInformationKey"/> to be removed from <see cref="DebugInformationSettings"/>.</param>
        /// <remarks>
        /// After removed successfully, the setting MUST BE SAVED in order to take effect.
        /// </remarks>
        public void RemoveKey( DebugInformationKey key )
        {
            DebugInformationKeySetting debugInformationKeySetting;
            if ( !TryGetKeySetting( key, out debugInformationKeySetting ) )
            {
                return;
            }
            DebugInformationKeySettings.Remove( debugInformationKeySetting );
        }

        /// <summary>
        /// Judges whether a specified key is within this setting.
        /// </summary>
        /// <param name="key"><see cref="DebugInformationKey"/> to be judged.</param>
        /// <returns>True if exists, otherwise false.</returns>
        public bool HasKey( DebugInformationKey key )
        {
            DebugInformationKeySetting debugInformationKeySetting;
            return TryGetKeySetting( key, out debugInformationKeySetting );
        }

        #endregion // public Members

        #region internal & private Members

        /// <summary>
        /// Initializes a new instance of the see <see cref="DebugInformationSettings"/> class.
        /// </summary>
        protected DebugInformationSettings( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
        }

        /// <summary>
        /// Adds a key to the debug information key setting list.
        /// </summary>
        /// <exception cref="ArgumentNullException">'keySetting' cannot be null.</exception>
        internal bool AddKeySetting( DebugInformationKeySetting keySetting )
        {
            if ( keySetting == null )
            {
                throw new ArgumentNullException( "keySetting" );
            }
            if ( HasKey( keySetting.Key ) )
            {
                return false;
            }
            DebugInformationKeySettings.Add( keySetting );
            return true;
        }

        /// <summary>
        /// Gets a specified <see cref="DebugInformationKeySetting"/> with a key.
        /// </summary>
        private bool TryGetKeySetting( DebugInformationKey key, out DebugInformationKeySetting debugInformationKeySetting )
        {
            debugInformationKeySetting = null;
            if ( DebugInformationKeySettings != null )
            {
                var keySettings = DebugInformationKeySettings.Where( keySetting => keySetting.Key == key );
                debugInformationKeySetting = keySettings.Count() > 0 ? keySettings.FirstOrDefault() : null;
            }
            return debugInformationKeySetting != null ? true : false;
        }

        #endregion // internal & private Members
    }
}
