/*
 * Groups a GSM and a WCDMA layer-2 report settings object under one probe settings node, and runs
 * each lifecycle call on both children before the base's own version. The constructor builds both
 * children from the same instance identity. Initialize then indexes them in ChildSettings by type
 * name, and Save, Reload, Reset, Upgrade and Validate walk that dictionary. For cross-domain
 * serialization the two children travel inside this object's SerializationInfo under those
 * type-name keys, and the dictionary is rebuilt after deserialization.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Security.Permissions;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.EMP.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpLayer2ReportsSettings : ProbeSettingsBase
    {
        /// <summary>
        /// When the public constructor runs, both children share this object's instance identity;
        /// the deserializing constructor replaces them with the transported copies when present.
        /// </summary>
        private TvpLayer2ReportsGsmSettings m_gsmLayer2reports = null;
        private TvpLayer2ReportsWcdmaSettings m_wcdmaLayer2reports = null;

        /// <summary>
        /// Keyed by the full name of each child's runtime type, for example the GSM child sits
        /// under TvpLayer2ReportsGsmSettings's full name; Initialize recreates it from the current
        /// fields.
        /// </summary>
        private Dictionary<string, ProbeSettingsBase> m_childSettings = null;
        public TvpLayer2ReportsSettings(string instanceIdentity) : base(instanceIdentity)
        {
            m_gsmLayer2reports = new TvpLayer2ReportsGsmSettings(instanceIdentity);
            m_wcdmaLayer2reports = new TvpLayer2ReportsWcdmaSettings(instanceIdentity);

            // Must come after both children are created, because Initialize reads their types to
            // form the keys.
            Initialize();
        }

        public override void Save()
        {
            // Children persist first, then base.Save stores this object's own values; Reload,
            // Reset and Upgrade follow the same child-then-base order.
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Save();
            }

            base.Save();
        }

        public override void Reload()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Reload();
            }
            base.Reload();
        }

        public override void Reset()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Reset();
            }

            base.Reset();
        }

        public override void Upgrade()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Upgrade();
            }
            base.Upgrade();
        }

        public override ValidationResults Validate()
        {
            // Starts empty, so when neither the children nor the base report anything the caller
            // receives an empty set; child results are added first, then the base's.
            ValidationResults results = new ValidationResults();

            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                results.AddAllResults(childSetting.Validate());
            }

            results.AddAllResults(base.Validate());
            return results;
        }

        public override string ToString()
        {
            // Returning an empty string means any display that relies on ToString shows no text
            // for this node.
            return String.Empty;
        }

        #region Public Properties
        /// <summary>
        /// Hidden from property browsing; it returns the live dictionary, so entries a caller adds
        /// or removes change which children the lifecycle methods reach.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, ProbeSettingsBase> ChildSettings
        {
            get { return m_childSettings; }
        }

        /// <summary>
        /// ExpandableObjectConverter lets a property grid open the child as a nested node,
        /// NotifyParentProperty reports edits inside it as edits of this property, and the captions
        /// come from resource keys.
        /// </summary>
        [LocalizedCategoryAttribute("EmpTvpLayer2ReportsName", typeof(Properties.Resources))]
        [CategoryGridCategoryAttribute("TvpLayer2ReportsGsmName", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("TvpLayer2ReportsGsmName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("TvpLayer2ReportsGsmDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public TvpLayer2ReportsGsmSettings GsmLayer2ReportsSettings
        {
            get { return m_gsmLayer2reports; }
        }

        [LocalizedCategoryAttribute("EmpTvpLayer2ReportsName", typeof(Properties.Resources))]
        [CategoryGridCategoryAttribute("TvpLayer2ReportsWcdmaName", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("TvpLayer2ReportsWcdmaName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("TvpLayer2ReportsWcdmaDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public TvpLayer2ReportsWcdmaSettings WcdmaLayer2ReportsSettings
        {
            get { return m_wcdmaLayer2reports; }
        }
        #endregion

        #region Serializable Implementation
        protected TvpLayer2ReportsSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Children are read only for cross-domain contexts; otherwise only the base's data is
            // restored here.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                // GetValue throws SerializationException for an absent key, so the null checks
                // below only cover a child stored as null; the declared type names used here match
                // the runtime type names GetObjectData writes only while the children are exactly
                // these types.
                object gsmLayer2reports = info.GetValue(typeof(TvpLayer2ReportsGsmSettings).FullName, typeof(TvpLayer2ReportsGsmSettings));
                object wcdmaLayer2reports = info.GetValue(typeof(TvpLayer2ReportsWcdmaSettings).FullName, typeof(TvpLayer2ReportsWcdmaSettings));

                if (gsmLayer2reports != null)
                {
                    m_gsmLayer2reports = (TvpLayer2ReportsGsmSettings)gsmLayer2reports;
                }

                if (wcdmaLayer2reports != null)
                {
                    m_wcdmaLayer2reports = (TvpLayer2ReportsWcdmaSettings)wcdmaLayer2reports;
                }
            }

            // ChildSettings is not written by GetObjectData, so it has to be rebuilt from the
            // fields after deserialization.
            Initialize();
        }

#region Serialization Framework Implementation
        /// <summary>
        /// LinkDemand requires the immediate caller to hold SerializationFormatter permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue(m_gsmLayer2reports.GetType().FullName, m_gsmLayer2reports);
                info.AddValue(m_wcdmaLayer2reports.GetType().FullName, m_wcdmaLayer2reports);
            }

            // The children's entries are added before the base adds its own data to the same
            // SerializationInfo.
            base.GetObjectData(info, context);
        }
#endregion
        #endregion

        #region Private Methods
        private void Initialize()
        {
            // A new dictionary on each call, so repeated calls replace entries instead of adding
            // duplicates; Add would throw ArgumentException if two children had the same type
            // name.
            m_childSettings = new Dictionary<string, ProbeSettingsBase>();
            m_childSettings.Add(m_gsmLayer2reports.GetType().FullName, (ProbeSettingsBase)m_gsmLayer2reports);
            m_childSettings.Add(m_wcdmaLayer2reports.GetType().FullName, (ProbeSettingsBase)m_wcdmaLayer2reports);
        }
        #endregion
    }
}
