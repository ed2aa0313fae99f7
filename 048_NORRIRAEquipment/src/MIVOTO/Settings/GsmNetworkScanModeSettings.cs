/*
 * Keeps the scan mode setting of one common control, bound at construction to
 * GASFunctionId.NetworkScanModeControl, and converts it to and from CommonControl messages.
 * GetCommonControlFromUeItem builds a Get request. UpdatePropertyWithValuesFromUe reads the reply
 * into ScanMode and DefaultOrModified, and IsEqualBrowsableValues compares a reply with them.
 * GetCommonControlToUeItem builds a Set request. Writing ScanMode marks the set NotDefault, and
 * ReadOnlyDependency makes ScanMode read-only while DefaultOrModified is AllDefault.
 */
using System;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Configuration;
using System.ComponentModel;
using NORRIRA.Equipment.MIVOTO.Properties;
using System.Configuration;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    [CLSCompliant(false)]
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("GsmNetworkScanModeSettingsName", typeof(CommonControlResources))]
    public class GsmNetworkScanModeSettings : NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControlSettingsBase
    {
        public GsmNetworkScanModeSettings(string instanceIdentity)
            : base(GASFunctionId.NetworkScanModeControl, instanceIdentity)
        {
        }

        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [UserScopedSetting()]
        [LocalizedCategory("GsmNetworkScanModeSettingsName", typeof(CommonControlResources))]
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

        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("GsmNetworkScanModeSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("GsmNetworkScanModeName", typeof(CommonControlResources))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [NotifyParentProperty(true)]
        [LocalizedDescription("GsmNetworkScanModeDescription", typeof(CommonControlResources))]
        [UserScopedSetting()]
        public GsmScanMode ScanMode
        {
            get
            {
                return ((GsmScanMode)(this["ScanMode"]));
            }
            set
            {
                // Any write of a mode switches the set to NotDefault, so a chosen mode is sent
                // instead of the default element.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["ScanMode"] = value;
            }
        }

        #region Overridden Methods

        /// <summary>
        /// Returns true only when cc is not null and parsing it gives Success. Otherwise both
        /// properties keep their values and the method returns false.
        /// </summary>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool retVal = false;
            if (cc != null)
            {
                GsmNetworkScanMode item = new GsmNetworkScanMode(cc);
                if (item.Result == EquipmentRequestResult.Success)
                {
                    retVal = true;
                    if ((DefaultOrModified == DefaultSetting.AllDefault) || true)
                    {
                        // The ScanMode setter forces NotDefault, so DefaultOrModified is assigned
                        // afterwards to keep the flag the reply carried. Swapping these two lines
                        // would always leave NotDefault.
                        ScanMode = item.NetworkScanMode;
                        DefaultOrModified = item.Default;
                    }
                }
            }
            return retVal;
        }

        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            GsmNetworkScanMode item = new GsmNetworkScanMode(mivotoPlatformVersion, OperationType.Set);

            // With AllDefault, only the default element is added and ScanMode is not sent. Any
            // other value sends ScanMode through AddScanModeIE.
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                item.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                item.AddScanModeIE(ScanMode);
            }
            return item;
        }

        public override CommonControl GetCommonControlFromUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            return new GsmNetworkScanMode(mivotoPlatformVersion, OperationType.Get);
        }

        /// <summary>
        /// Returns a one-element array that holds Browsable(false).
        /// </summary>
        public override Attribute[] GetPropertyAttributes()
        {
            Attribute[] atrs = new Attribute[1];
            atrs[0] = new BrowsableAttribute(false);

            return atrs;
        }

        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            bool retVal = false;
            if (cc != null)
            {
                GsmNetworkScanMode item = new GsmNetworkScanMode(cc);
                // The default flags must match first, and the scan mode is compared only when both
                // are NotDefault. For example, a reply of AllDefault against a local AllDefault
                // gives true whatever ScanMode holds, while a NotDefault reply with another mode
                // gives false.
                retVal = (item.Default == DefaultOrModified);
                if (retVal && item.Default == NORRIRA.Equipment.MIVOTO.TVP.Enums.DefaultSetting.NotDefault)
                {
                    retVal = (item.NetworkScanMode == this.ScanMode);
                }
            }
            return retVal;
        }
        #endregion

        #region Constructors
        protected GsmNetworkScanModeSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }
}
