using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// TVP Layer 1 Reports Settings class.
    /// </summary>
#pragma warning disable 612,618
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpLayer1ReportsSettings : ProbeSettingsBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public TvpLayer1ReportsSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            m_wcdmaLayer1reports = new TvpLayer1ReportsWcdmaSettings(instanceIdentity);
            m_lteLayer1reports = new TvpLayer1ReportsLteSettings(instanceIdentity);

            Initialize();
        }

        #region Overrides of PersistentSettingsBase

        /// <summary>
        /// See <see cref="System.Configuration.SettingsBase.Save"/>. Also saves all
        /// the child settings.
        /// </summary>
        public override void Save()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Save();
            }

            base.Save();
        }

        /// <summary>
        /// Reloads all the child settings and then the <see cref="System.Configuration.SettingsBase.PropertyValues" /> collection from the
        /// data store itself, discarding any current changes.
        /// </summary>
        public override void Reload()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Reload();
            }

            base.Reload();
        }

        /// <summary>
        /// Resets the value of all child settings and then this instance's value to their default values
        /// as specified in the associated <see cref="T:System.Configuration.SettingsProvider" /> (registered settings provider).
        /// </summary>
        public override void Reset()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Reset();
            }

            base.Reset();
        }

        /// <summary>
        /// Upgrades the child settings to reflect the last saved settings of prior application versions.
        /// </summary>
        public override void Upgrade()
        {
            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                childSetting.Upgrade();
            }

            base.Upgrade();
        }

        /// <summary>
        /// Validates this instance and the child settings.
        /// </summary>
        /// <returns>Validation result.</returns>
        public override Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults Validate()
        {
            var results = new Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResults();

            foreach (ProbeSettingsBase childSetting in ChildSettings.Values)
            {
                results.AddAllResults(childSetting.Validate());
            }
            
            results.AddAllResults(base.Validate());
            
            return results;
        }

        /// <summary>
        /// Implementation for <see cref="M:System.Object.ToString"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents the current object.
        /// </returns>
        public override string ToString()
        {
            return string.Empty;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the child settings dictionary.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, ProbeSettingsBase> ChildSettings
        {
            get { return m_childSettings; }
        }

        [LocalizedDisplayName("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [LocalizedDescription("TvpLayer1ReportsWcdmaDescription", typeof(Resources))]
        [LocalizedCategory("MivotoTvpLayer1ReportsName", typeof(Resources))]
        [CategoryGridCategory("TvpLayer1ReportsWcdmaName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpLayer1ReportsWcdmaSettings WcdmaLayer1ReportsSettings
        {
            get { return m_wcdmaLayer1reports; }
        }

        [LocalizedDisplayName("TvpLayer1ReportsLteName", typeof(Resources))]
        [LocalizedDescription("TvpLayer1ReportsLteDescription", typeof(Resources))]
        [LocalizedCategory("MivotoTvpLayer1ReportsName", typeof(Resources))]
        [CategoryGridCategory("TvpLayer1ReportsLteName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting]
        public TvpLayer1ReportsLteSettings LteLayer1ReportsSettings
        {
            get { return m_lteLayer1reports; }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer1ReportsSettings"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected TvpLayer1ReportsSettings(SerializationInfo info,
                                         StreamingContext context)
            : base(info, context)
        {
            if (IsCrossDomainSerialize(context))
            {
                if (info == null) throw new ArgumentNullException("info");
                m_wcdmaLayer1reports = (TvpLayer1ReportsWcdmaSettings)info.GetValue(typeof(TvpLayer1ReportsWcdmaSettings).FullName, typeof(TvpLayer1ReportsWcdmaSettings));
                if (info.GetValue(typeof(TvpLayer1ReportsLteSettings).FullName, typeof(TvpLayer1ReportsLteSettings)) != null)
                    m_lteLayer1reports = (TvpLayer1ReportsLteSettings)info.GetValue(typeof(TvpLayer1ReportsLteSettings).FullName, typeof(TvpLayer1ReportsLteSettings));
            }

            Initialize();
        }

        /// <summary>
        /// Populates a <see cref="SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
                info.AddValue(m_wcdmaLayer1reports.GetType().FullName, m_wcdmaLayer1reports);
                info.AddValue(m_lteLayer1reports.GetType().FullName, m_lteLayer1reports);
            }
            base.GetObjectData(info, context);
        }

        private void Initialize()
        {
            m_childSettings = new Dictionary<string, ProbeSettingsBase>();
            m_childSettings.Add(ProbePropertyItem.GetCategoryReadOnlyAttribute(typeof(TvpLayer1ReportsWcdmaSettings)).Value, m_wcdmaLayer1reports);
            m_childSettings.Add(ProbePropertyItem.GetCategoryReadOnlyAttribute(typeof(TvpLayer1ReportsLteSettings)).Value, m_lteLayer1reports);
        }

        /// <summary>
        /// Layer 1 reports probes.
        /// </summary>
        private TvpLayer1ReportsWcdmaSettings m_wcdmaLayer1reports;
        private TvpLayer1ReportsLteSettings m_lteLayer1reports;
        private Dictionary<string, ProbeSettingsBase> m_childSettings;

        #endregion
    }
#pragma warning restore 612,618
}
