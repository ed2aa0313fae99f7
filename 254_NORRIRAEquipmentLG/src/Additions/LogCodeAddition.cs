/*
 * Keeps an on/off flag for each numeric log code in two groups of a shared settings object, and
 * lets callers list, read, test or change those flags. A code's value picks its group by range,
 * and the group is then scanned for the property item whose Id equals the code. Changes are made
 * in memory on the settings object and are only persisted by Commit or undone by Cancel. The class
 * sits on top of the channel module base, so it also inherits the synchronizer lifecycle.
 */
namespace NORRIRA.Equipment.LG.Additions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using Business;
    using Configuration;
    using DataModel;
    using Domain.Addition;
    using Modules;
    using Settings;

    [Serializable]
    internal class LogCodeAddition : LgChannelModule, ILogCode, Domain.ServiceModel.IAddition
    {
        /// <summary>
        /// Shared settings object holding both log-code groups; every lookup, listing, save and
        /// reload goes through this one instance.
        /// </summary>
        private LGSettings m_settings;

        public IEnumerable<LogCodeItem> AllLogCodeItems
        {
            get
            {
                // The first group's items come first, then the second's; each group is sorted on
                // its own inside GetAllItems, so the combined list is not sorted by name as a
                // whole.
                var items = new List<LogCodeItem>();
                items.AddRange( GetAllItems( m_settings.L1Settings ) );
                items.AddRange( GetAllItems( m_settings.PsSettings ) );
                return items;
            }
        }

        public void Commit()
        {
            // Persists every Enabled change made through SetLogCode since the last save or reload.
            m_settings.Save();
        }

        public void Cancel()
        {
            // Discards unsaved flag changes by reloading the stored values into the same settings
            // object.
            m_settings.Reload();
        }

        public bool GetLogCode( TechnologyDescriptor chipset, uint logCode )
        {
            bool result = false;
            // An out-of-range code gives null settings, GetItem then returns null, and the method
            // throws instead of returning false; HasLogCode can be used to check first.
            LogMaskCategorySettings settings = GetSetting( logCode );
            BoolToEnumPropertyItem propertyItem = GetItem( settings, logCode );
            if ( null == propertyItem )
            {
                // The chipset is used only to fill the message; a null chipset puts an empty name
                // in it.
                throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        Resources.Resources.InvalidLogCode_3,
                        logCode,
                        null != chipset ? chipset.Name : string.Empty ) );
            }

            result = propertyItem.Enabled;
            return result;
        }

        public void SetLogCode( TechnologyDescriptor chipset, uint logCode, bool enable )
        {
            LogMaskCategorySettings settings = GetSetting( logCode );
            BoolToEnumPropertyItem propertyItem = GetItem( settings, logCode );
            if ( null != propertyItem )
            {
                propertyItem.Enabled = enable;
            }
            else
            {
                throw new InvalidOperationException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        Resources.Resources.InvalidLogCode_3,
                        logCode,
                        null != chipset ? chipset.Name : string.Empty ) );
            }
        }

        public bool HasLogCode( TechnologyDescriptor chipset, uint logCode )
        {
            LogMaskCategorySettings settings = GetSetting( logCode );
            BoolToEnumPropertyItem propertyItem = GetItem( settings, logCode );
            // Same lookup as GetLogCode and SetLogCode, but an unknown or out-of-range code is
            // reported as false rather than by an exception.
            return ( null != propertyItem );
        }

        public Name Name
        {
            get { return new Name( "Log Code" ); }
        }

        internal LogCodeAddition( LGSettings settings )
        {
            m_settings = settings;
        }

        private LogMaskCategorySettings GetSetting( uint logCode )
        {
            LogMaskCategorySettings result = null;
            // Both bounds are exclusive: 45056 and 45312 match neither group, 45057 through 45311
            // go to L1Settings, 46081 through 46335 go to PsSettings, and any other code returns
            // null.
            if ( logCode > 45056u && logCode < 45312u )
            {
                result = m_settings.L1Settings;
            }
            else if ( logCode > 46080u && logCode < 46336u )
            {
                result = m_settings.PsSettings;
            }

            return result;
        }

        private static BoolToEnumPropertyItem GetItem( LogMaskCategorySettings settings,
                                                       uint logCode )
        {
            BoolToEnumPropertyItem result = null;
            if ( null != settings )
            {
                LogMaskCategorySettings.InitializeSettingsObject( settings );
                foreach ( System.Configuration.SettingsPropertyValue propertyValue in settings
                    .PropertyValues )
                {
                    // Property values of any other type are skipped, so only
                    // BoolToEnumPropertyItem entries count as log codes.
                    BoolToEnumPropertyItem propertyItem =
                        propertyValue.PropertyValue as BoolToEnumPropertyItem;
                    if ( null != propertyItem )
                    {
                        // Linear scan where the first match wins; the Id is converted with the
                        // invariant culture, so an item whose Id converts to 45100 matches logCode
                        // 45100.
                        if ( Convert.ToUInt32( propertyItem.Id, CultureInfo.InvariantCulture ) ==
                             logCode )
                        {
                            result = propertyItem;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        private static IEnumerable<LogCodeItem> GetAllItems( LogMaskCategorySettings settings )
        {
            var items = new List<LogCodeItem>();
            LogMaskCategorySettings.InitializeSettingsObject( settings );
            foreach ( System.Configuration.SettingsPropertyValue propertyValue in settings
                .PropertyValues )
            {
                BoolToEnumPropertyItem propertyItem =
                    propertyValue.PropertyValue as BoolToEnumPropertyItem;
                if ( null != propertyItem )
                {
                    // The property name is the fallback label when there is no
                    // LocalizedDisplayNameAttribute or it does not cast.
                    var name = propertyValue.Name;
                    if ( propertyValue.Property.Attributes.ContainsKey(
                        typeof (LocalizedDisplayNameAttribute) ) )
                    {
                        var localizedDisplayNameAttribute =
                            propertyValue.Property.Attributes[
                                typeof (LocalizedDisplayNameAttribute)] as
                            LocalizedDisplayNameAttribute;
                        if ( null != localizedDisplayNameAttribute )
                        {
                            name = localizedDisplayNameAttribute.DisplayName;
                        }
                    }

                    // Every listed item is tagged with Lte.TechnologyDescriptor, whichever of the
                    // two groups it came from.
                    items.Add( new LogCodeItem( name, Lte.TechnologyDescriptor,
                                                Convert.ToUInt32(
                                                    propertyItem.Id,
                                                    CultureInfo.InvariantCulture ),
                                                propertyItem.Enabled ) );
                }
            }

            // sort
            items.Sort( ( first, second ) => String.CompareOrdinal( first.Name, second.Name ) );
            // The ordinal sort compares character codes, so the order is the same under every
            // culture and uppercase names come before lowercase ones.
            return items;
        }
    }
}
