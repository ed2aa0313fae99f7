/*
 * Holds the user-scoped edge capability setting for one instance and converts it to and from
 * CommonControl messages exchanged with the UE. Values are kept in the settings indexer under the
 * property names. UpdatePropertyWithValuesFromUe fills them from a UE result,
 * GetCommonControlToUeItem builds the Set message to send back, and IsEqualBrowsableValues checks
 * whether a UE result already matches. The current value is always read masked by the hardware
 * capability, and any write to it marks the settings as modified.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// GSM Edge Capability settings
    /// </summary>
    [CategoryGridCategory("GsmEdgeCapabilitySettingsName", typeof(CommonControlResources))]
    [SerializableAttribute]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [System.CLSCompliant(false)]
    public class GsmEdgeCapabilitySettings : CommonControlSettingsBase
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GsmEdgeCapabilitySettings(string instanceIdentity) : base(CASFunctionId.EdgeCapabilityControl, instanceIdentity)
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        protected GsmEdgeCapabilitySettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Properties

        #region Non-browsable properties

        /// <summary>
        /// Default or modified setting
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("GsmEdgeCapabilitySettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [NotifyParentProperty(true)]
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
        /// Current Edge Capability
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("GsmEdgeCapabilitySettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("GsmEdgeCapabilityCurrentEdgeCapabilityName", typeof(CommonControlResources))]
        [LocalizedDescription("GsmEdgeCapabilityCurrentEdgeCapabilityDescription", typeof(CommonControlResources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [ReadOnlyDependency("IsCurrentEdgeCapabilityReadOnly", true, typeof(EqualityDependencyEvaluator))]
        public bool CurrentEdgeCapability
        {
            get
            {
                // Non-short-circuit AND with the hardware flag: a stored true with hardware false
                // reads as false, while the stored value itself stays unchanged.
                return (bool)this["CurrentEdgeCapability"] & HardwareEdgeCapability;
            }
            set
            {
                // Writing the current value through this property always switches the state to
                // NotDefault, so a caller that needs a different state must assign
                // DefaultOrModified afterwards.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["CurrentEdgeCapability"] = value;
            }
        }

        /// <summary>
        /// Hardware EdgeCapability
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public bool HardwareEdgeCapability
        {
            get
            {
                return (bool)this["HardwareEdgeCapability"];
            }
            // Private setter, so only UpdatePropertyWithValuesFromUe changes the hardware flag
            // from this class.
            private set
            {
                this["HardwareEdgeCapability"] = value;
            }
        }

        /// <summary>
        /// Is Current DefaultEdgeCapability ReadOnly
        /// </summary>
        [Browsable(false)]
        public bool IsCurrentEdgeCapabilityReadOnly
        {
            get
            {
                // In the all-default state the current value cannot be edited, whatever the
                // hardware reports.
                if (DefaultOrModified == DefaultSetting.AllDefault)
                {
                    return true;
                }
                else
                {
                    // Otherwise it is editable only when the hardware reports the capability; this
                    // getter is the one named in the ReadOnlyDependency attribute on
                    // CurrentEdgeCapability.
                    return !HardwareEdgeCapability;
                }
            }
        }
        #endregion
        #endregion

        #region Methods

        /// <summary>
        /// Updates Edge capability settings from the CASGetResult from the UE
        /// </summary>
        /// <param name="cc">CommonControl result from the UE</param>
        /// <returns>True if the settings were updated</returns>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool result = false;

            // A null result leaves every setting untouched and returns false.
            if (cc != null)
            {
                GsmEdgeCapability gec = new GsmEdgeCapability(cc);
                // Any result other than OK also leaves the settings unchanged and returns false.
                if (gec.Result == CASResult.OK)
                {
                    result = true;
                    // Order matters: this assignment sets DefaultOrModified to NotDefault as a
                    // side effect, and the assignment of gec.Default below overwrites it with the
                    // UE's reported state. Moving that assignment above this one would always
                    // leave NotDefault.
                    CurrentEdgeCapability = gec.Current;
                    HardwareEdgeCapability = gec.Hardware;
                    DefaultOrModified = gec.Default;
                }
            }

            return result;
        }

        /// <summary>
        /// Get GsmEdgeCapability GetResult CommonControl object
        /// </summary>
        /// <param name="mivotoPlatformVersion">MivotoPlatformVersion</param>
        /// <returns>GsmEdgeCapability GetResult CommonControl object</returns>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            // The outgoing message is always a Set operation carrying one IE, chosen by the
            // default state.
            GsmEdgeCapability cc = new GsmEdgeCapability(OperationType.Set);

            if (this.DefaultOrModified == DefaultSetting.AllDefault)
            {
                // All-default sends only the default IE, and no current value is sent.
                cc.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                // Any other state sends the current value as read through the masking getter; for
                // example, a stored true on hardware without the capability sends false.
                cc.AddCurrentIE(CurrentEdgeCapability);
            }

            return cc;
        }

        /// <summary>
        /// Returns false for null, compares the default state first, and compares the current value
        /// only when both sides are NotDefault; for any other matching state the current value is
        /// ignored.
        /// </summary>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            bool isEqual = false;

            if (cc != null)
            {
                GsmEdgeCapability gsmEdgeCapability = new GsmEdgeCapability(cc);

                isEqual = (gsmEdgeCapability.Default == this.DefaultOrModified);

                if (isEqual && gsmEdgeCapability.Default == DefaultSetting.NotDefault)
                {
                    // Compared against the masked getter, so a stored true on non-capable hardware
                    // matches a UE current value of false.
                    isEqual = (gsmEdgeCapability.Current == this.CurrentEdgeCapability);
                }
            }

            return isEqual;
        }
        #endregion
    }
}
