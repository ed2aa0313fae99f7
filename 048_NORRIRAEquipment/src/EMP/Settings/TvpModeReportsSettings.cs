using System.Collections.Generic;
using System.Configuration;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.ComponentModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;

namespace NORRIRA.Equipment.EMP.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Settings class for the "TVP/Mode Reports" probe
    /// </summary>
    /// <remarks>
    /// Children:
    ///     TvpModeReportsDtpSettings dtpModeReports,
    ///     TvpModeReportsGsmSettings gsmModeReports,
    ///     TvpModeReportsWcdmaSettings wcdmaModeReports,
    ///     TvpModeReportsLteSettings lteModeReports
    /// </remarks>
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    [System.Serializable]
    public class TvpModeReportsSettings : ProbeSettingsBase
    {
        TvpModeReportsDtpSettings m_dtpModeReports;
        TvpModeReportsGsmSettings m_gsmModeReports;
        TvpModeReportsWcdmaSettings m_wcdmaModeReports;
        TvpModeReportsLteSettings m_lteModeReports;

        private Dictionary<string, ProbeSettingsBase> m_childSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public TvpModeReportsSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            // Create the Dtp Reports Settings object
            m_dtpModeReports = new TvpModeReportsDtpSettings(instanceIdentity);

            // Create the GSM Reports Settings object
            m_gsmModeReports = new TvpModeReportsGsmSettings(instanceIdentity);

            // Create the WCDMA Reports Settings object
            m_wcdmaModeReports = new TvpModeReportsWcdmaSettings(instanceIdentity);

            // Create the LTE Reports Settings object
            m_lteModeReports = new TvpModeReportsLteSettings(instanceIdentity);

            Initialize();
        }

        #region Overrides of ProbeSettingsBase

        /// <summary>
        /// Save values for all the properties in the settings object.
        /// </summary>
        public override void Save()
        {
            // Save all the child settings classes
            foreach (ProbeSettingsBase settings in ChildSettings.Values)
            {
                settings.Save();
            }

            base.Save();
        }

        /// <summary>
        /// Reload the value of all properties in the settings object, whether they have unsaved changes or not.
        /// </summary>
        public override void Reload()
        {
            foreach (ProbeSettingsBase settings in ChildSettings.Values)
            {
                settings.Reload();
            }
            base.Reload();
        }

        /// <summary>
        /// The Reset method restores the current property values of the application setting properties
        /// to the values stored in the configuration file.
        /// </summary>
        public override void Reset()
        {
            foreach (ProbeSettingsBase settings in ChildSettings.Values)
            {
                settings.Reset();
            }
            base.Reset();
        }

        /// <summary>
        /// Upgrade the TVP/Mode Reports Settings
        /// </summary>
        public override void Upgrade()
        {
            foreach (ProbeSettingsBase settings in ChildSettings.Values)
            {
                settings.Upgrade();
            }
            base.Upgrade();
        }

        /// <summary>
        /// Validates the settings within this hierarchy of settings and returns
        /// all error and warning messages.
        /// </summary>
        /// <returns></returns>
        public override ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();

            // Validate all the child settings classes
            foreach (ProbeSettingsBase settings in ChildSettings.Values)
            {
                results.AddAllResults(settings.Validate());
            }

            results.AddAllResults(base.Validate());

            return results;
        }

        /// <summary>
        /// Overridden to meet "Object parameter impact" code check.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Returns a dictionary containing the child settings for a TVP/Mode Reports probe.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, ProbeSettingsBase> ChildSettings
        {
            get { return m_childSettings; }
        }

        /// <summary>
        /// Returns true if we're operating in Tpv with DTP mode, false otherwise
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsPhoneVerificationWithDigitalTestPhone
        {
            get { return ApplicationInfo.IsTpvWithDtp; }
        }

        #region Sub-Settings Classes

        /// <summary>
        /// The settings for the DTP Measurement report child page.
        /// </summary>
        [LocalizedDescription("TvpModeReportsDtpDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpModeReportsName", typeof(Resources))]
        [CategoryGridCategory("TvpModeReportsDtpName", typeof(Resources))]
        [LocalizedDisplayName("TvpModeReportsDtpName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [HiddenDependency("IsPhoneVerificationWithDigitalTestPhone", false, typeof(EqualityDependencyEvaluator))]
        public TvpModeReportsDtpSettings DtpModeReportsSettings
        {
            get { return m_dtpModeReports; }
        }

        /// <summary>
        /// The settings for the GSM/EDGE Reports child page.
        /// </summary>
        [LocalizedDescription("TvpModeReportsGsmDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpModeReportsName", typeof(Resources))]
        [CategoryGridCategory("TvpModeReportsGsmName", typeof(Resources))]
        [LocalizedDisplayName("TvpModeReportsGsmName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public TvpModeReportsGsmSettings GsmModeReportsSettings
        {
            get { return m_gsmModeReports; }
        }

        /// <summary>
        /// The settings for the WCDMA/UMTS Reports child page.
        /// </summary>
        [LocalizedDescription("TvpModeReportsWcdmaDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpModeReportsName", typeof(Resources))]
        [CategoryGridCategory("TvpModeReportsWcdmaName", typeof(Resources))]
        [LocalizedDisplayName("TvpModeReportsWcdmaName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public TvpModeReportsWcdmaSettings WcdmaModeReportsSettings
        {
            get { return m_wcdmaModeReports; }
        }

        /// <summary>
        /// The settings for the LTE Reports child page.
        /// </summary>
        [LocalizedDescription("TvpModeReportsLteDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpModeReportsName", typeof(Resources))]
        [CategoryGridCategory("TvpModeReportsLteName", typeof(Resources))]
        [LocalizedDisplayName("TvpModeReportsLteName", typeof(Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public TvpModeReportsLteSettings LteModeReportsSettings
        {
            get { return m_lteModeReports; }
        }
        #endregion

        #region ISerializable Members

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpModeReportsSettings"/> class.
        /// This constructor is used when the object is serialized .NET Remoting
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected TvpModeReportsSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Temporary variables to use during deserialization
            TvpModeReportsDtpSettings dtpSettings;
            TvpModeReportsGsmSettings gsmModeReports;
            TvpModeReportsWcdmaSettings wcdmaModeReports;
            TvpModeReportsLteSettings lteModeReports;

            if (PersistentSettingsBase.IsCrossDomainSerialize(context) == true)
            {
                if (info == null)
                    throw new System.ArgumentNullException("info");

                dtpSettings = (TvpModeReportsDtpSettings)info.GetValue(typeof(TvpModeReportsDtpSettings).FullName, typeof(TvpModeReportsDtpSettings));
                gsmModeReports = (TvpModeReportsGsmSettings)info.GetValue(typeof(TvpModeReportsGsmSettings).FullName, typeof(TvpModeReportsGsmSettings));
                wcdmaModeReports = (TvpModeReportsWcdmaSettings)info.GetValue(typeof(TvpModeReportsWcdmaSettings).FullName, typeof(TvpModeReportsWcdmaSettings));
                lteModeReports = (TvpModeReportsLteSettings)info.GetValue(typeof(TvpModeReportsLteSettings).FullName, typeof(TvpModeReportsLteSettings));

                if (dtpSettings != null)
                {
                    m_dtpModeReports = dtpSettings;
                }

                if (gsmModeReports != null)
                {
                    m_gsmModeReports = gsmModeReports;
                }

                if (wcdmaModeReports != null)
                {
                    m_wcdmaModeReports = wcdmaModeReports;
                }

                if (lteModeReports != null)
                {
                    m_lteModeReports = lteModeReports;
                }
            }

            Initialize();
        }

        /// <summary>
        /// This Serialization must add the parent variables to the collection
        /// for serialization.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context) == true)
            {
                // Add custom serialization members for TVP/TPV w/ DTP
                info.AddValue(m_dtpModeReports.GetType().FullName, m_dtpModeReports);

                // Add custom serialization members for TVP/TPV
                info.AddValue(m_gsmModeReports.GetType().FullName, m_gsmModeReports);

                info.AddValue(m_wcdmaModeReports.GetType().FullName, m_wcdmaModeReports);

                info.AddValue(m_lteModeReports.GetType().FullName, m_lteModeReports);
            }

            base.GetObjectData(info, context);
        }
        #endregion

        #region Private Methods
        private void Initialize()
        {
            m_childSettings = new Dictionary<string, ProbeSettingsBase>();

            m_childSettings.Add("GsmModeReportsSettings", m_gsmModeReports);
            m_childSettings.Add("WcdmaModeReportsSettings", m_wcdmaModeReports);
            m_childSettings.Add("LteModeReportsSettings", m_lteModeReports);
            m_childSettings.Add("DtpModeReportsSettings", m_dtpModeReports);
        }
        #endregion
    }
}
