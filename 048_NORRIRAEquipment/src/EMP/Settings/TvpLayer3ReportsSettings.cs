/*
 * Groups GSM, WCDMA and LTE layer-3 report settings under one probe settings node and fans each
 * lifecycle call out to all three children before the base handles its own values. The public
 * constructor creates the three children with the shared instance identity, and Initialize
 * registers them in ChildSettings under their type names. Save, Reload, Reset, Upgrade and
 * Validate iterate that dictionary, so a Save call makes three child Save calls followed by one
 * base Save. Cross-domain serialization carries the children inside this object's
 * SerializationInfo, and deserialization ends by rebuilding the dictionary from the restored
 * fields.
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
    public class TvpLayer3ReportsSettings : ProbeSettingsBase
    {
        /// <summary>
        /// These three fields are the only source Initialize uses, so a child not stored here never
        /// receives lifecycle calls.
        /// </summary>
        private TvpLayer3ReportsGsmSettings m_gsmLayer3reports = null;
        private TvpLayer3ReportsWcdmaSettings m_wcdmaLayer3reports = null;
        private TvpLayer3ReportsLteSettings m_lteLayer3reports = null;

        /// <summary>
        /// Maps each child's runtime type full name to the child; with three distinct types it
        /// holds three entries.
        /// </summary>
        private Dictionary<string, ProbeSettingsBase> m_childSettings = null;

        public TvpLayer3ReportsSettings(string instanceIdentity) : base(instanceIdentity)
        {
            m_gsmLayer3reports = new TvpLayer3ReportsGsmSettings(instanceIdentity);
            m_wcdmaLayer3reports = new TvpLayer3ReportsWcdmaSettings(instanceIdentity);
            m_lteLayer3reports = new TvpLayer3ReportsLteSettings(instanceIdentity);

            // Runs last because it calls GetType on each child, which needs all three to exist.
            Initialize();
        }

        public override void Save()
        {
            // Each child is saved before base.Save, giving the same child-then-base order used by
            // Reload, Reset and Upgrade.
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
            // Collects every child's results and then the base's into one set; if none report
            // anything the returned set is empty rather than null.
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
            // An empty string means any display built from ToString shows no text for this node.
            return String.Empty;
        }

        #region Public Properties
        /// <summary>
        /// Not shown in property browsing; it hands out the live dictionary, so changing its
        /// entries changes which children get Save, Reload, Reset, Upgrade and Validate.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, ProbeSettingsBase> ChildSettings
        {
            get { return m_childSettings; }
        }

        /// <summary>
        /// Exposed to a property grid as an expandable nested node whose captions come from
        /// resource keys; NotifyParentProperty makes edits inside the child count as edits of this
        /// property.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategoryAttribute("EmpTvpLayer3ReportsName", typeof(Properties.Resources))]
        [CategoryGridCategoryAttribute("TvpLayer3ReportsGsmName", typeof(Properties.Resources))]        
        [LocalizedDisplayNameAttribute("TvpLayer3ReportsGsmName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("TvpLayer3ReportsGsmDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [NotifyParentProperty(true)]
        public TvpLayer3ReportsGsmSettings GsmLayer3ReportsSettings
        {
            get { return m_gsmLayer3reports; }
        }

        [LocalizedCategoryAttribute("EmpTvpLayer3ReportsName", typeof(Properties.Resources))]
        [CategoryGridCategoryAttribute("TvpLayer3ReportsWcdmaName", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("TvpLayer3ReportsWcdmaName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("TvpLayer3ReportsWcdmaDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public TvpLayer3ReportsWcdmaSettings WcdmaLayer3ReportsSettings
        {
            get { return m_wcdmaLayer3reports; }
        }

        /// <summary>
        /// The LTE child is configured like the GSM and WCDMA ones and appears as a third nested
        /// node in the same resource-named category.
        /// </summary>
        [LocalizedCategoryAttribute("EmpTvpLayer3ReportsName", typeof(Properties.Resources))]
        [CategoryGridCategoryAttribute("TvpLayer3ReportsLteName", typeof(Properties.Resources))]
        [LocalizedDisplayNameAttribute("TvpLayer3ReportsLteName", typeof(Properties.Resources))]
        [LocalizedDescriptionAttribute("TvpLayer3ReportsLteDescription", typeof(Properties.Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public TvpLayer3ReportsLteSettings LteLayer3ReportsSettings
        {
            get { return m_lteLayer3reports; }
        }
        #endregion

        #region Serializable Implementation
        protected TvpLayer3ReportsSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Only a cross-domain context carries the children; in other contexts this constructor
            // restores just the base's data.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    // Reached only on the cross-domain path, since the check above runs before
                    // info is used here.
                    throw new ArgumentNullException("info");
                }

                // Reads by declared type full name, while GetObjectData writes by runtime type
                // full name; the two agree while each child is exactly its declared type. A
                // missing key makes GetValue throw SerializationException, so the null checks
                // below only handle a child stored as null.
                object gsmLayer3reports = info.GetValue(typeof(TvpLayer3ReportsGsmSettings).FullName, typeof(TvpLayer3ReportsGsmSettings));
                object wcdmaLayer3reports = info.GetValue(typeof(TvpLayer3ReportsWcdmaSettings).FullName, typeof(TvpLayer3ReportsWcdmaSettings));
                object lteLayer3reports = info.GetValue(typeof(TvpLayer3ReportsLteSettings).FullName, typeof(TvpLayer3ReportsLteSettings));

                if (gsmLayer3reports != null)
                {
                    m_gsmLayer3reports = (TvpLayer3ReportsGsmSettings)gsmLayer3reports;
                }

                if (wcdmaLayer3reports != null)
                {
                    m_wcdmaLayer3reports = (TvpLayer3ReportsWcdmaSettings)wcdmaLayer3reports;
                }

                if (lteLayer3reports != null)
                {
                    m_lteLayer3reports = (TvpLayer3ReportsLteSettings)lteLayer3reports;
                }
            }

            // GetObjectData does not store the dictionary, so it is recreated here from the
            // restored fields.
            Initialize();
        }

#region Serialization Framework Implementation
        /// <summary>
        /// LinkDemand makes the immediate caller prove it holds SerializationFormatter permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // Each child is stored under its own runtime type's full name, the same key scheme
                // Initialize uses for ChildSettings.
                info.AddValue(m_gsmLayer3reports.GetType().FullName, m_gsmLayer3reports);
                info.AddValue(m_wcdmaLayer3reports.GetType().FullName, m_wcdmaLayer3reports);
                info.AddValue(m_lteLayer3reports.GetType().FullName, m_lteLayer3reports);
            }

            // The base adds its data after the three children, into the same SerializationInfo.
            base.GetObjectData(info, context);
        }
#endregion
        #endregion


        #region Private Methods
        private void Initialize()
        {
            // Recreated on each call so repeated calls never stack entries; Add would throw
            // ArgumentException if two children shared a type name, so each child needs a distinct
            // type.
            m_childSettings = new Dictionary<string, ProbeSettingsBase>();
            m_childSettings.Add(m_gsmLayer3reports.GetType().FullName, (ProbeSettingsBase)m_gsmLayer3reports);
            m_childSettings.Add(m_wcdmaLayer3reports.GetType().FullName, (ProbeSettingsBase)m_wcdmaLayer3reports);
            m_childSettings.Add(m_lteLayer3reports.GetType().FullName, (ProbeSettingsBase)m_lteLayer3reports);
        }
        #endregion
    }
}
