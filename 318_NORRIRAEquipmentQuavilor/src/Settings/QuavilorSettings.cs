/*
 * Holds the settings of one equipment instance and groups its child settings: common, TCP/IP and
 * LTE message settings always, EDGE and HSPA message settings only when EDGE/HSPA support is
 * passed as true at construction. Save, Reload, Reset, Upgrade and Validate first run on every
 * child gathered in the lazily built ChildSettings dictionary and then on the base settings. In a
 * cross-domain serialization context the children and the support flag are written to and read
 * back from SerializationInfo, while the base handles its own data in every context. The
 * attributes on the child properties mark them as user-scoped, expandable settings with
 * resource-based names and categories.
 */
namespace NORRIRA.Equipment.Quavilor.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Properties;
    using Configuration;
    using Framework.Settings;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Messages.Ipc.DM.Enum;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class QuavilorSettings : EquipmentSettings
    {
        /// <summary>
        /// Spells the name of the IsEdgeHspaSupported property and is handed to the
        /// HiddenDependency attributes on the EDGE and HSPA properties, so it has to change if that
        /// property is renamed.
        /// </summary>
        internal const string IsEdgeHspaSupportedPropertyName = "IsEdgeHspaSupported";

        CommonMessagesSettings m_commonMessagesSettings;
        TcpIpMessagesSettings m_tcpipMessagesSettings;
        LteMessagesSettings m_lteMessagesSettings;
        EdgeMessagesSettings m_edgeMessagesSettings;
        HspaMessagesSettings m_hspaMessagesSettings;

        bool m_isEdgeHspaSupported = false;

        /// <summary>
        /// Cache filled on the first ChildSettings access; it reflects only the children that
        /// existed at that moment.
        /// </summary>
        Dictionary<string, PersistentSettingsBase> m_childSettings;

        /// <summary>
        /// Delegates with false, so the EDGE and HSPA children are never created and their
        /// properties return null.
        /// </summary>
        public QuavilorSettings(string instanceIdentity)
            : this(instanceIdentity, false)
        {
            m_commonMessagesSettings = new CommonMessagesSettings(instanceIdentity);
            m_lteMessagesSettings = new LteMessagesSettings(instanceIdentity);
            m_tcpipMessagesSettings = new TcpIpMessagesSettings(instanceIdentity);
        }

        public QuavilorSettings(string instanceIdentity, bool isEdgeHspaSupported)
            : base(instanceIdentity)
        {
            m_commonMessagesSettings = new CommonMessagesSettings(instanceIdentity);
            m_lteMessagesSettings = new LteMessagesSettings(instanceIdentity);
            m_tcpipMessagesSettings = new TcpIpMessagesSettings(instanceIdentity);
            // The flag is stored first, and only a true value creates the EDGE and HSPA children,
            // both tied to the same instance identity.
            IsEdgeHspaSupported = isEdgeHspaSupported;
            if (isEdgeHspaSupported)
            {
                m_edgeMessagesSettings = new EdgeMessagesSettings(instanceIdentity);
                m_hspaMessagesSettings = new HspaMessagesSettings(instanceIdentity);
            }
        }

        /// <summary>
        /// Changing this after construction only flips the flag; it neither creates nor removes the
        /// EDGE and HSPA children or their ChildSettings entries.
        /// </summary>
        [Browsable(false)]
        public bool IsEdgeHspaSupported
        {
            get { return m_isEdgeHspaSupported; }
            set 
            { 
                m_isEdgeHspaSupported = value;
            }
        }
        
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedCategory("QuavilorMessagesCategory", typeof(Properties.Resources))]
        [CategoryGridCategory("CommonMessagesName", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("CommonMessagesDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("CommonMessagesName", typeof(Properties.Resources))]
        public CommonMessagesSettings CommonMessagesSettings
        {
            get
            {
                return m_commonMessagesSettings;
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedCategory("QuavilorMessagesCategory", typeof(Properties.Resources))]
        [CategoryGridCategory("TcpIpMessagesName", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("TcpIpMessagesDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("TcpIpMessagesName", typeof(Properties.Resources))]
        public TcpIpMessagesSettings TcpIpMessagesSettings
        {
            get { return m_tcpipMessagesSettings; }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedCategory("QuavilorMessagesCategory", typeof(Properties.Resources))]
        [CategoryGridCategory("LteMessagesName", typeof(Properties.Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("LteMessagesDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("LteMessagesName", typeof(Properties.Resources))]
        public LteMessagesSettings LteMessagesSettings
        {
            get 
            { 
                return m_lteMessagesSettings; 
            }
        }

        /// <summary>
        /// Null unless the instance was built with EDGE/HSPA support or received a non-null value
        /// through cross-domain deserialization; its HiddenDependency names IsEdgeHspaSupported
        /// with the value false.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [HiddenDependency(IsEdgeHspaSupportedPropertyName, false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("QuavilorMessagesCategory", typeof(Properties.Resources))]
        [CategoryGridCategory("EdgeMessagesName", typeof(Properties.Resources))]
        [LocalizedDescription("EdgeMessagesDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("EdgeMessagesName", typeof(Properties.Resources))]
        public EdgeMessagesSettings EdgeMessagesSettings
        {
            get { return m_edgeMessagesSettings; }
        }

        [HiddenDependency(IsEdgeHspaSupportedPropertyName, false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("QuavilorMessagesCategory", typeof(Properties.Resources))]
        [CategoryGridCategory("HspaMessagesName", typeof(Properties.Resources))]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedDescription("HspaMessagesDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("HspaMessagesName", typeof(Properties.Resources))]
        [UserScopedSetting]
        public HspaMessagesSettings HspaMessagesSettings
        {
            get 
            {
                return m_hspaMessagesSettings; 
            }
        }

        /// <summary>
        /// Browsable(false) keeps it out of the property grid; getter and setter use the same
        /// Kilometers.FormatString key into the base settings indexer, and the getter's cast throws
        /// if that entry does not hold a bool.
        /// </summary>
        [DisplayName("Debug logging")]
        [Description("Log raw data to file")]
        [LocalizedCategory("StringAdvancedCategory", typeof(Properties.Resources))]
        [Browsable(false)]
        [UserScopedSetting]
        public bool LogToFile
        {
            get 
            {
                return (bool)this[Kilometers.FormatString("9473108", 52324)]; 
            }
            set { this[Kilometers.FormatString("9473108", 52324)] = value; }
        }

        #region Init, Serializing, Saving, Loading, Deleting etc...

        /// <summary>
        /// Saves every child before the base settings; the cast requires each child to be a
        /// SettingsBase.
        /// </summary>
        public override void Save()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> item in ChildSettings)
            {
                ((SettingsBase)item.Value).Save();
            }

            base.Save();
        }

        /// <summary>
        /// Reloads every child through its own Reload before the base reloads.
        /// </summary>
        public override void Reload()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> item in ChildSettings)
            {
                item.Value.Reload();
            }

            base.Reload();
        }

        /// <summary>
        /// Same children-then-base order as Save.
        /// </summary>
        public override void Reset()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> item in ChildSettings)
            {
                item.Value.Reset();
            }

            base.Reset();
        }

        /// <summary>
        /// Each child must be an ApplicationSettingsBase for this cast; children are upgraded
        /// before the base.
        /// </summary>
        public override void Upgrade()
        {
            foreach (KeyValuePair<string, PersistentSettingsBase> item in ChildSettings)
            {
                ((ApplicationSettingsBase)item.Value).Upgrade();
            }

            base.Upgrade();
        }

        /// <summary>
        /// Collects every child's results into one fresh ValidationResults and then appends the
        /// base's, so with three children of which one reports two problems the caller gets those
        /// two plus whatever the base reports.
        /// </summary>
        public override ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();
            foreach (KeyValuePair<string, PersistentSettingsBase> item in ChildSettings)
            {
                results.AddAllResults(item.Value.Validate());
            }
            results.AddAllResults(base.Validate());
            return results;
        }

        /// <summary>
        /// Deserialization constructor: it restores this class's state only for a cross-domain
        /// context; in any other context the child fields stay null and the flag false, because no
        /// other constructor of this class runs.
        /// </summary>
        protected QuavilorSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                    throw new ArgumentNullException(Kilometers.FormatString("4306 938344 8157 93839048 28 49283048038 931239 9313 1734 4020 0 2363", 28220));
                // Each value is read into an object first and assigned below only when non-null,
                // so a null stored value leaves the field at its default.
                object cmSettings = info.GetValue(Kilometers.FormatString("43134", 65043), typeof(CommonMessagesSettings));
                object lteSettings = info.GetValue(Kilometers.FormatString("150106", 43771), typeof(LteMessagesSettings));
                object tcpipSettings = info.GetValue(Kilometers.FormatString("2796", 25742), typeof(TcpIpMessagesSettings));
                object edgeSettings = info.GetValue(Kilometers.FormatString("00772", 39050), typeof(EdgeMessagesSettings));
                object hspaSettings = info.GetValue(Kilometers.FormatString("1570", 25182), typeof(HspaMessagesSettings));
                object isEdgeHspaSupported = info.GetValue(Kilometers.FormatString("82262", 43481), typeof(bool));

                if (cmSettings != null)
                    m_commonMessagesSettings = (CommonMessagesSettings)cmSettings;

                if (lteSettings != null)
                    m_lteMessagesSettings = (LteMessagesSettings)lteSettings;

                if (tcpipSettings != null)
                    m_tcpipMessagesSettings = (TcpIpMessagesSettings)tcpipSettings;

                if (edgeSettings != null)
                    m_edgeMessagesSettings = (EdgeMessagesSettings)edgeSettings;

                if (hspaSettings != null)
                    m_hspaMessagesSettings = (HspaMessagesSettings)hspaSettings;

                if (isEdgeHspaSupported != null)
                    m_isEdgeHspaSupported = (bool)isEdgeHspaSupported;
            }
        }

        /// <summary>
        /// The LinkDemand requires callers to hold the serialization-formatter permission. For a
        /// cross-domain context it adds the three always-present children, adds EDGE and HSPA only
        /// when they exist, and always adds the flag.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue(Kilometers.FormatString("3240", 65043), m_commonMessagesSettings);
                info.AddValue(Kilometers.FormatString("4896", 25742), m_tcpipMessagesSettings);
                info.AddValue(Kilometers.FormatString("125243", 43771), m_lteMessagesSettings);

                if (m_edgeMessagesSettings != null)
                    info.AddValue(Kilometers.FormatString("3154", 39050), m_edgeMessagesSettings);

                if (m_hspaMessagesSettings != null)
                    info.AddValue(Kilometers.FormatString("6834", 25182), m_hspaMessagesSettings);

                info.AddValue(Kilometers.FormatString("5078", 43481), m_isEdgeHspaSupported);
            }

            // Runs in every context, so the base state is written whether or not the children
            // were.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Built once on first use from the fields as they are then; EDGE and HSPA enter only if
        /// non-null, so with support off the dictionary has three entries and every later loop
        /// covers just those. Because the dictionary is never rebuilt, fields replaced afterwards
        /// are not picked up.
        /// </summary>
        Dictionary<string, PersistentSettingsBase> ChildSettings        {
            get 
            {
                if (m_childSettings == null)
                {
                    m_childSettings = new Dictionary<string, PersistentSettingsBase>();
                    m_childSettings.Add(Kilometers.FormatString("2884", 65043), m_commonMessagesSettings);
                    m_childSettings.Add(Kilometers.FormatString("5669", 25742), m_tcpipMessagesSettings);
                    m_childSettings.Add(Kilometers.FormatString("85414", 43771), m_lteMessagesSettings);

                    if (m_edgeMessagesSettings != null)
                        m_childSettings.Add(Kilometers.FormatString("5763", 39050), m_edgeMessagesSettings);

                    if (m_hspaMessagesSettings != null)
                        m_childSettings.Add(Kilometers.FormatString("2639", 25182), m_hspaMessagesSettings);
                }

                return m_childSettings; 
            }
        }

        #endregion
    }
}
