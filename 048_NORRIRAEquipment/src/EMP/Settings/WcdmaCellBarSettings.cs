using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security.Permissions;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// Settings class for the cell bar control.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CLSCompliant(false)]
    [CategoryGridCategory("WcdmaCellBarSettingsName", typeof(CommonControlResources))]
    public class WcdmaCellBarSettings : CommonControlSettingsBase
    {
        private EmpPlatformVersion m_empPlatformVersion;

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaCellBarSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The ID of the instance for the settings.
        /// The instance ID must be unique for each instance.</param>
        /// <param name="platformVersion">The EMP platform version</param>
        public WcdmaCellBarSettings(string instanceIdentity, EmpPlatformVersion platformVersion)
            : base(WASFunctionId.CellBarControl, instanceIdentity)
        {
            this.EmpPlatformVersion = platformVersion;
        }

        #region Public properties

        /// <summary>
        /// Gets or sets the data to be configured for the cell bar settings.
        /// </summary>
        [LocalizedCategory("WcdmaCellBarSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// Gets or sets the data to be configured for the cell bar mode setting specific for EMP 1.5/1.8.
        /// </summary>
        [LocalizedCategory("WcdmaCellBarSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("WcdmaCellBarModeName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaCellBarModeDescription", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator),
                                "EmpPlatformVersion", EmpPlatformVersion.A2, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public MIVOTO.TVP.CommonControl.Enums.WcdmaCellBarMode CellBarMode
        {
            get { return (MIVOTO.TVP.CommonControl.Enums.WcdmaCellBarMode)this["CellBarMode"]; }
            set
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                this["CellBarMode"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the data to be configured for the cell bar mode setting specific for EMP 1.6+.
        /// </summary>
        [LocalizedCategory("WcdmaCellBarSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("WcdmaCellBarModeName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaCellBarModeDescription", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator),
                                "EmpPlatformVersion", EmpPlatformVersion.A1, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public MIVOTO.TVP.CommonControl.Enums.WcdmaCellBarModeExtended CellBarModeExtended
        {
            get { return (MIVOTO.TVP.CommonControl.Enums.WcdmaCellBarModeExtended)this["CellBarModeExtended"]; }
            set
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                this["CellBarModeExtended"] = value;
            }
        }
        
        /// <summary>
        /// Gets EMP Platform Version
        /// </summary>
        [Browsable(false)]
        public EmpPlatformVersion EmpPlatformVersion
        {
            get
            {
                return m_empPlatformVersion;
            }
            private set
            {
                m_empPlatformVersion = value;
            }
        }

        /// <summary>
        /// Updates the settings with current values in the UE.
        /// </summary>
        /// <param name="cc">Common control containing the cell bar values from the UE.</param>
        /// <returns>A value indicating if the UE configuration is up-to-date or not.
        /// True = Up-to-date, False = Not up-to-date.</returns>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool retVal = false;

            if (cc != null)
            {
                WcdmaCellBar newValue = new WcdmaCellBar(cc);

                if (newValue.Result == OperationResult.Overall)
                {
                    retVal = true;

                    if (this.DefaultOrModified == DefaultSetting.AllDefault)
                    {
                        this.CellBarMode = newValue.CellBarMode;
                        this.CellBarModeExtended = newValue.CellBarModeExtended;
                        this.DefaultOrModified = newValue.Default;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Gets a CommonControl with the items present in this settings
        /// </summary>
        /// <param name="empPlatformVersion">The EMP platform version</param>
        /// <remarks>
        /// The <see cref="Common.CommonControl"/> object only has placeholders as ie's;
        /// actual values can only be read from UE.
        /// </remarks>
        /// <returns>The corresponding control command</returns>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            WcdmaCellBar cc = new WcdmaCellBar(OperationType.Set);

            if (this.DefaultOrModified == DefaultSetting.AllDefault)
            {
                cc.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                if (empPlatformVersion == EmpPlatformVersion.A1)
                {
                    cc.AddCellBarModeIE(this.CellBarMode);
                }
                else
                {
                    cc.AddCellBarModeExtendedIE(this.CellBarModeExtended);
                }
            }
            return cc;
        }

        /// <summary>
        /// Check if the values used to compose the code for UE is the same as in the current settings.
        /// </summary>
        /// <param name="cc">Common Control instance</param>
        /// <returns>True if the values are the same, false otherwise.</returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            bool retVal = false;

            if (cc != null)
            {
                WcdmaCellBar candidate = new WcdmaCellBar(cc);

                retVal = (candidate.Default == this.DefaultOrModified);

                if (retVal)
                {
                    if (this.DefaultOrModified != DefaultSetting.AllDefault)
                    {
                        if (this.EmpPlatformVersion == EmpPlatformVersion.A1)
                        {
                            retVal = (candidate.CellBarMode == this.CellBarMode);
                        }
                        else
                        {
                            retVal = (candidate.CellBarModeExtended == this.CellBarModeExtended);
                        }
                    }
                }
            }

            return retVal;
        }

        #endregion

        #region NonPublic method override

        #region ISerializable Members

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaCellBarSettings"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected WcdmaCellBarSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                object value = info.GetValue("EmpPlatformVersion", typeof(EmpPlatformVersion));

                if (value != null)
                {
                    this.m_empPlatformVersion = (EmpPlatformVersion)value;
                }
            }
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("EmpPlatformVersion", m_empPlatformVersion);
            }

            base.GetObjectData(info, context);
        }

        #endregion

        #endregion
    }
}
