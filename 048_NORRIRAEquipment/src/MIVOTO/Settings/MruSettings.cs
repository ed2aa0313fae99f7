/*
 * Keeps the Mru option. IsMruEnabled is a user-scoped entry in the base's keyed store, so it
 * persists through PersistentSettingsProvider. IsMruSupported sits in a plain field and is never
 * written to that store, and while it is false the HiddenDependency attribute hides IsMruEnabled.
 * The field survives serialisation only when IsCrossDomainSerialize(context) is true.
 */
using System;
using NORRIRA.Configuration;
using System.CodeDom.Compiler;
using System.Configuration;
using System.ComponentModel;
using NORRIRA.Equipment.MIVOTO.Properties;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("MruSettingsName", typeof(Resources))]
    public class MruSettings : PersistentSettingsBase
    {
        #region Member Variables
        private bool m_isMruSupported = false;
        #endregion

        #region Constructor(s)
        public MruSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
            // A new instance reports no support until a caller sets the flag, which keeps
            // IsMruEnabled hidden.
            IsMruSupported = false;
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Returns an empty string, so turning the object into text gives nothing.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
        #endregion

        #region Properties
        [Browsable(true), TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedDisplayName("IsMruEnabledName", typeof(Resources))]
        [LocalizedDescription("IsMruEnabledDescription", typeof(Resources))]
        [LocalizedCategory("MruSettingsName", typeof(Resources))]
        [HiddenDependency("IsMruSupported", false, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting()]
        public bool IsMruEnabled
        {
            get
            {
                return ((bool)(this["IsMruEnabled"]));
            }
            set
            {
                this["IsMruEnabled"] = value;
            }
        }

        /// <summary>
        /// The flag is neither shown nor persisted as a setting; it travels only through the
        /// cross-domain serialisation below.
        /// </summary>
        [Browsable(false)]
        public bool IsMruSupported
        {
            get { return m_isMruSupported; }
            set { m_isMruSupported = value; }
        }

        #endregion

        #region Serialization

        protected MruSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Outside cross-domain serialisation the field is not read, and it keeps its false
            // initial value.
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new System.ArgumentNullException("info");
                }

                // The key must match the one that GetObjectData writes.
                object serializeVal = info.GetValue("m_isMruSupported", typeof(bool));
                if (serializeVal != null)
                {
                    m_isMruSupported = (bool)(serializeVal);
                }
            }
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            if (IsCrossDomainSerialize(context))
            {
                info.AddValue("m_isMruSupported", m_isMruSupported);
            }

            // The base adds its own data whether or not the cross-domain value was added.
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
