#region Using directives
using System;
using System.ComponentModel;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.Properties;
#endregion

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// CAS Access class settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CLSCompliant(false)]
    [CategoryGridCategory("CasAccessClassSettingsName", typeof(CommonControlResources))]
    public class CasAccessClassSettings : CommonControlSettingsBase
    {
        #region Constructors

        /// <summary>
        /// Instantiate a CasAccessClassSettings
        /// </summary>
        /// <param name="instanceIdentity"></param>
        public CasAccessClassSettings(string instanceIdentity)
            : base(CASFunctionId.AccessClassControl, instanceIdentity)
        {
        }

        #endregion

        #region Properties (available to manual edit from control window grid).
        /// <summary>
        /// Get or set default or modified status.
        /// </summary>
        [Browsable(true), NotifyParentProperty(true), RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedCategory("CasAccessClassSettingsName", typeof(CommonControlResources))]
        public override DefaultSetting DefaultOrModified
        {
            get
            {
                return (DefaultSetting)this["DefaultOrModified"];
            }
            set
            {
                this["DefaultOrModified"] = value;
            }
        }

        /// <summary>
        /// Get or set <see cref="NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CasAccessClasses0To9"/>.
        /// </summary>
        [Browsable(true), NotifyParentProperty(true)]
        [UserScopedSetting]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("CasAccessClass0To9Description", typeof(CommonControlResources))]
        [LocalizedDisplayName("CasAccessClass0To9Name", typeof(CommonControlResources))]
        [LocalizedCategory("CasAccessClassSettingsName", typeof(CommonControlResources))]
        public CasAccessClasses0To9 Class0To9
        {
            get
            {
                return (CasAccessClasses0To9)this["Class0To9"];
            }
            set
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                this["Class0To9"] = value;
            }
        }

        /// <summary>
        /// Get or set  <see cref="NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CasAccessClasses10To15"/>.
        /// </summary> 
        [Browsable(true), NotifyParentProperty(true)]
        [UserScopedSetting]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("CasAccessClass10To15Description", typeof(CommonControlResources))]
        [LocalizedDisplayName("CasAccessClass10To15Name", typeof(CommonControlResources))]
        [LocalizedCategory("CasAccessClassSettingsName", typeof(CommonControlResources))]
        [Editor(typeof(FlagsEnumEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public CasAccessClasses10To15 Class10To15
        {
            get
            {
                return (CasAccessClasses10To15)this["Class10To15"];
            }
            set
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                this["Class10To15"] = value;
            }
        }
        #endregion

        #region Overridden CommonControlSettingsBase methods

        /// <summary>
        /// Updates the settings-object with values from the phone.
        /// </summary>
        /// <param name="cc">Common control message containing values from the phone.</param>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool success = false;
            if (cc != null)
            {
                var casAccessClass = new CasAccessClass(cc);
                if (casAccessClass.Result == 0)
                {
                    success = true;
                    if (DefaultOrModified == DefaultSetting.AllDefault)
                    {
                        Class0To9 = casAccessClass.Class0To9;
                        Class10To15 = casAccessClass.Class10To15;
                        DefaultOrModified = casAccessClass.Default;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Generates common control message.
        /// </summary>
        /// <param name="empPlatformVersion">Which plattform version the phone is using (<see cref="EmpPlatformVersion"/>).</param>
        /// <returns>CommonControl message corresponding to properties.</returns>
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            //get the appropriate common control message.
            //fill in all relevant ies.
            var ccToUe = new CasAccessClass(OperationType.Set);

            //If all settings are default only send default...make no configs at all of access class.
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                ccToUe.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                ccToUe.AddAccessClassIE(Class0To9, Class10To15);
            }
            return ccToUe;
        }

        /// <summary>
        /// Is used to check if two common control plug ins have the same settings.
        /// Does NOT compare non-browsable settings.
        /// </summary>
        /// <param name="cc">Common control to compare to</param>
        /// <returns>True if browsable values are equal, false otherwise</returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            var eq = false;

            if (cc != null)
            {
                var casCC = new CasAccessClass(cc);

                if (DefaultOrModified != DefaultSetting.NotDefault)
                {
                    eq = casCC.Default == DefaultSetting.AllDefault;
                }
                else
                {
                    if (Class0To9 == casCC.Class0To9 &&
                        Class10To15 == casCC.Class10To15)
                    {
                        eq = casCC.Default == DefaultSetting.NotDefault;
                    }
                    else
                    {
                        eq = false;
                    }
                }
            }

            return eq;
        }

        #endregion

        #region --- Serialization ---

        /// <summary>
        /// Initializes specific instance of the object instance for state transfer over an XmlRpc connection 
        /// </summary>
        /// <param name="info">Serialization info to read from.</param>
        /// <param name="context">Streaming context.</param>
        protected CasAccessClassSettings(System.Runtime.Serialization.SerializationInfo info, 
                                         System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }
}
