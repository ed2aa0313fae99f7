/*
 * Groups the channel-lock, cell-barring and sector-lock settings of one equipment instance under a
 * single object that the grid shows as three expandable groups. Initialize registers the three
 * children in ChildSettings, keyed by full type name. Save, Reload, Reset and Validate then walk
 * that dictionary. For cross-domain serialization, GetObjectData writes the children under those
 * same type-name keys, and the deserializing constructor reads them back before it rebuilds the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;

using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Configuration;
using NORRIRA.Equipment.Nokia.Properties;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Nokia.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NokiaSettings : EquipmentSettings
    {
        #region Implementation

        /// <summary>
        /// The constructors assign these fields, and Initialize puts the same references into
        /// m_childSettings, so the properties and the dictionary point at one set of objects.
        /// </summary>
        ChannelLockSettings m_channelLockSettings;
        CellBarringSettings m_cellBarringSettings;
        SectorLockSettings m_sectorLockSettings;
        /// <summary>
        /// Held only in this field: it is not kept in the settings indexer and not written by
        /// GetObjectData, so it starts at the enum default after construction or deserialization.
        /// </summary>
        ProtocolVersion m_protocolVersion;

        /// <summary>
        /// Initialize replaces this dictionary with a new one on each call, so repeated calls never
        /// hit Add's duplicate-key exception.
        /// </summary>
        Dictionary<string, EquipmentSettings> m_childSettings;

        #endregion Implementation

        /// <summary>
        /// Settings
        /// </summary>
        /// <param name="instanceIdentity"></param>
        public NokiaSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            // All three children receive the parent's instance identity.
            m_channelLockSettings = new ChannelLockSettings(instanceIdentity);
            m_cellBarringSettings = new CellBarringSettings(instanceIdentity);
            m_sectorLockSettings = new SectorLockSettings(instanceIdentity);
            // This must run after the three assignments, because it copies the field references
            // into the dictionary; run earlier, it would register nulls.
            Initialize();

        }

        #region Properties 

        [Browsable(false)]
        public ProtocolVersion ProtocolVersion
        {
            get
            {
                return m_protocolVersion;
            }
            set
            {
                m_protocolVersion = value;
            }
        }

        #endregion Properties 

        #region Overrides

        /// <summary>
        /// Children save first, in dictionary order, and then the base saves this object's own
        /// values; an exception from a child stops the loop before base.Save runs.
        /// </summary>
        public override void Save()
        {
            foreach (EquipmentSettings settings in ChildSettings.Values)
            {
                settings.Save();
            }

            base.Save();
        }

        /// <summary>
        /// Returns the live dictionary, so a caller that adds or removes entries changes which
        /// children Save, Reload, Reset and Validate visit.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, EquipmentSettings> ChildSettings
        {
            get
            {
                return m_childSettings;
            }
        }

        /// <summary>
        /// The property is read-only; ExpandableObjectConverter nests the child's own properties
        /// under this entry in the grid.
        /// </summary>
        [LocalizedDescription("ChannelLockDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("ChannelLockControl", typeof(Properties.Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [CategoryGridCategory("ChannelLockControl", typeof(Properties.Resources))]
        [UserScopedSetting]
        public ChannelLockSettings ChannelLockSettings
        {
            get { return m_channelLockSettings; }
        }

        [LocalizedDescription("CellBarringDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("CellBarringControl", typeof(Properties.Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [CategoryGridCategory("CellBarringControl", typeof(Properties.Resources))]
        [UserScopedSetting]
        public CellBarringSettings CellBarringSettings
        {
            get { return m_cellBarringSettings; }
        }


        [LocalizedDescription("SectorLockDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("SectorLockControl", typeof(Properties.Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [CategoryGridCategory("SectorLockControl", typeof(Properties.Resources))]
        [UserScopedSetting]
        public SectorLockSettings SectorLockSettings
        {
            get { return m_sectorLockSettings; }
        }

        /// <summary>
        /// Touches only the children; base.Reload is not called, so values held directly by this
        /// object are not reloaded.
        /// </summary>
        public override void Reload()
        {
            foreach (PersistentSettingsBase settings in ChildSettings.Values)
            {
                settings.Reload();
            }
        }

        /// <summary>
        /// As with Reload, only the children are reset, and base.Reset is not called.
        /// </summary>
        public override void Reset()
        {
            foreach (PersistentSettingsBase settings in ChildSettings.Values)
            {
                settings.Reset();
            }
        }

        /// <summary>
        /// Starts from the base results and appends each child's results, so a LockOnArfcn of 2000
        /// in the channel-lock child appears here next to any errors of this object.
        /// </summary>
        public override ValidationResults Validate()
        {
            ValidationResults results = base.Validate();
            
            foreach (PersistentSettingsBase settings in ChildSettings.Values)
            {
                results.AddAllResults(settings.Validate());
            }

            return results;
        }

        /// <summary>
        /// Same as Validate(), but the rule set name goes to the base and to each child.
        /// </summary>
        public override ValidationResults Validate(string ruleSet)
        {
            ValidationResults results = base.Validate(ruleSet);

            foreach (PersistentSettingsBase settings in ChildSettings.Values)
            {
                results.AddAllResults(settings.Validate(ruleSet));
            }

            return results;
        }

        #endregion Overrides

        #region ISerializable Members

        /// <summary>
        /// This constructor is called during deserialization to reconstitute the object graph transmitted over a stream.
        /// </summary>
        /// <param name="info">The place from where the object data is retrieved while deserialization</param>
        /// <param name="context">The context where the deserialization has to happen.</param>
        protected NokiaSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Children are read back only for cross-domain contexts; in other contexts this
            // constructor leaves the three fields unassigned before Initialize registers them.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                // Keys are the children's full type names, the same strings GetObjectData writes,
                // so the two must stay in step; GetValue throws SerializationException if a key is
                // absent.
                object channelLockSettings = info.GetValue(typeof(ChannelLockSettings).FullName, typeof(ChannelLockSettings));
                object cellBarringSettings = info.GetValue(typeof(CellBarringSettings).FullName, typeof(CellBarringSettings));
                object sectorLockSettings = info.GetValue(typeof(SectorLockSettings).FullName, typeof(SectorLockSettings));

                // A null entry in the stream leaves the field unassigned rather than casting null
                // into it.
                if (channelLockSettings != null)
                {
                    m_channelLockSettings = (ChannelLockSettings)channelLockSettings;
                }
                if (cellBarringSettings != null)
                {
                    m_cellBarringSettings = (CellBarringSettings)cellBarringSettings;
                }
                if (sectorLockSettings != null)
                {
                    m_sectorLockSettings = (SectorLockSettings)sectorLockSettings;
                }
            }

            // Runs on both paths and rebuilds the dictionary from whatever the fields now hold,
            // because GetObjectData does not write the dictionary.
            Initialize();
        }

        /// <summary>
        /// This method is called during Serialization to get the contents of the <see cref="EquipmentSettings"/> object.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> to populate with data</param>
        /// <param name="context">The destination <see cref="StreamingContext"/> for this serialization</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the children before the base data, keyed by their runtime type names; outside
            // cross-domain contexts, only the base's data is written.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue(m_channelLockSettings.GetType().FullName, m_channelLockSettings);
                info.AddValue(m_cellBarringSettings.GetType().FullName, m_cellBarringSettings);
                info.AddValue(m_sectorLockSettings.GetType().FullName, m_sectorLockSettings);
            }

            base.GetObjectData(info, context);
        }

        #endregion

        #region SafteyNets

        /// <summary>
        /// Each call discards the previous dictionary, including any entries added through
        /// ChildSettings.
        /// </summary>
        private void Initialize()
        {
            m_childSettings = new Dictionary<string, EquipmentSettings>();
            m_childSettings.Add(typeof(ChannelLockSettings).FullName, m_channelLockSettings);
            m_childSettings.Add(typeof(CellBarringSettings).FullName, m_cellBarringSettings);
            m_childSettings.Add(typeof(SectorLockSettings).FullName, m_sectorLockSettings);    
        }

        #endregion SafteyNets
    }
}
