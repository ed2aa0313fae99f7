/*
 * Combines two child EquipmentSettings into one settings object. It exposes them as Settings1 and
 * Settings2 and registers them in ChildSettings under "Settings1Name" and "Settings2Name". Save,
 * Reload, Reset, Upgrade and Validate each run on every child first and then on the base. Both
 * constructors end in Initialize, which rebuilds the dictionary from the two fields. The fields
 * are written to and read from serialization data only for cross-domain contexts.
 */
namespace NORRIRA.Equipment.Hybrid.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ComponentModel;
    using Equipment.Framework.Settings;
    using Properties;
    using Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// This class is the transfer node or contain two settings
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable()]
    public abstract class SettingsCombo : EquipmentSettings
    {
        #region Private Attribute
        private EquipmentSettings m_eq1;
        private EquipmentSettings m_eq2;
        /// <summary>
        /// Not serialized itself; Initialize rebuilds it from m_eq1 and m_eq2 after every
        /// construction.
        /// </summary>
        private Dictionary<string, EquipmentSettings> m_childSettings;
        #endregion


        #region Public Property

        /// <summary>
        /// Hidden from the property grid, while the two children are shown through Settings1 and
        /// Settings2 instead.
        /// </summary>
        [Browsable(false)]
        public Dictionary<string, EquipmentSettings> ChildSettings
        {
            get
            {
                return this.m_childSettings;
            }
        }

        [NORRIRA.Configuration.CategoryGridCategory("Settings1Name", typeof(Equipment.Hybrid.Properties.Resources)), Browsable(true), UserScopedSetting, NotifyParentProperty(true), LocalizedCategory("Settings1Name", typeof(NORRIRA.Equipment.Hybrid.Properties.Resources)), TypeConverter(typeof(ExpandableObjectConverter))]
        public EquipmentSettings Settings1
        {
            get
            {
                return this.m_eq1;
            }
        }

        [UserScopedSetting, NORRIRA.Configuration.CategoryGridCategory("Settings2Name", typeof(Equipment.Hybrid.Properties.Resources)), LocalizedCategory("Settings2Name", typeof(NORRIRA.Equipment.Hybrid.Properties.Resources)), TypeConverter(typeof(ExpandableObjectConverter)), NotifyParentProperty(true), Browsable(true)]
        public EquipmentSettings Settings2
        {
            get
            {
                return this.m_eq2;
            }
        }
        #endregion
        /// <summary>
        /// Each child is saved before the combo's own values. The cast throws InvalidCastException
        /// if a child is not a SettingsBase.
        /// </summary>
        public override void Save()
        {
            var settingsEnumerator = this.ChildSettings.Values.GetEnumerator();
            while (settingsEnumerator.MoveNext())
            {
                ((System.Configuration.SettingsBase)settingsEnumerator.Current).Save();
            }
            base.Save();
        }

        /// <summary>
        /// Each child is cast to PersistentSettingsBase before it reloads, and then the base
        /// reloads.
        /// </summary>
        public override void Reload()
        {
            var settingsEnumerator = this.ChildSettings.Values.GetEnumerator();
            while (settingsEnumerator.MoveNext())
            {
                ((PersistentSettingsBase)settingsEnumerator.Current).Reload();
            }
            base.Reload();
        }

        public override void Reset()
        {
            var settingsEnumerator = ChildSettings.Values.GetEnumerator();
            while (settingsEnumerator.MoveNext())
            {
                ((PersistentSettingsBase)settingsEnumerator.Current).Reset();
            }
            base.Reset();
        }

        /// <summary>
        /// Each child must be an ApplicationSettingsBase for this cast to succeed.
        /// </summary>
        public override void Upgrade()
        {
            var settingsEnumerator = ChildSettings.Values.GetEnumerator();
            while (settingsEnumerator.MoveNext())
            {
                ((ApplicationSettingsBase)settingsEnumerator.Current).Upgrade();
            }
            base.Upgrade();
        }
        /// <summary>
        /// Merges every child's validation results and then the base results into one
        /// ValidationResults, so one failing child is reported alongside the others.
        /// </summary>
        public override ValidationResults Validate()
        {
            ValidationResults results = new ValidationResults();
            var settingsEnumerator = this.ChildSettings.Values.GetEnumerator();
            while (settingsEnumerator.MoveNext())
            {
                results.AddAllResults(settingsEnumerator.Current.Validate());
            }
            results.AddAllResults(base.Validate());
            return results;
        }
        public override string ToString()
        {
            // Always returns an empty string, whatever the children hold.
            return string.Empty;
        }
        /// <summary>
        /// Deserialization constructor. Outside a cross-domain context nothing is read here, so the
        /// fields keep their default null and Initialize stores null entries.
        /// </summary>
        protected SettingsCombo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
                // The names "m_eq1" and "m_eq2" must match the ones GetObjectData writes.
                object obj2 = info.GetValue("m_eq1", typeof(EquipmentSettings));
                object obj3 = info.GetValue("m_eq2", typeof(EquipmentSettings));
                if (obj2 != null)
                {
                    this.m_eq1 = (EquipmentSettings)obj2;
                }
                if (obj3 != null)
                {
                    this.m_eq2 = (EquipmentSettings)obj3;
                }
            }

            this.Initialize();
        }

        /// <summary>
        /// The children are written only for cross-domain contexts, which mirrors the read in the
        /// deserialization constructor.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("m_eq1", this.m_eq1);
                info.AddValue("m_eq2", this.m_eq2);
            }
            base.GetObjectData(info, context);
        }

        public SettingsCombo(string instanceIdentity, EquipmentSettings equipmentSettings1, EquipmentSettings equipmentSettings2)
            : base(instanceIdentity)
        {
            this.m_eq1 = equipmentSettings1;
            this.m_eq2 = equipmentSettings2;
            this.Initialize();
        }
        /// <summary>
        /// Creates a new dictionary each time; Add would throw on a duplicate key, but the two keys
        /// are fixed and distinct.
        /// </summary>
        private void Initialize()
        {
            this.m_childSettings = new Dictionary<string, EquipmentSettings>();
            this.m_childSettings.Add("Settings1Name", this.m_eq1);
            this.m_childSettings.Add("Settings2Name", this.m_eq2);
        }
    }
}
