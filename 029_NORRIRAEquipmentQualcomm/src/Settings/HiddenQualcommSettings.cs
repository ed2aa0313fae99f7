/*
 * Declares a serializable settings class holding fifteen integer, user-scoped values, each read
 * and written through the base class's string-keyed indexer under a key identical to its property
 * name. Persistence is handed to PersistentSettingsProvider through the SettingsProvider
 * attribute. Every property is browsable in a property grid under the one localized category keyed
 * HiddenCategory, with display name and description text looked up in Resources. Two public
 * constructors create a default or an instance-identity keyed set. A protected constructor and
 * GetObjectData pass binary serialization straight to EquipmentSettings without adding data of
 * their own.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Serializable is paired with the protected serialization constructor below so that
    /// formatter-based serialization can rebuild instances; the class declares no fields, so all of
    /// its state sits in the base class's setting storage.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class HiddenQualcommSettings : EquipmentSettings
    {
        /// <summary>
        /// Chains to the parameterless base constructor and assigns nothing, so each property read
        /// returns whatever the base storage and provider already hold for that key.
        /// </summary>
        public HiddenQualcommSettings()
            : base()
        {
        }
        /// <summary>
        /// Constructor for identity keyed settings.
        /// </summary>
        /// <param name="instanceIdentity">Instance identity.</param>
        public HiddenQualcommSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }


        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <remarks>
        /// Returning empty to make sure it does not conflict with property grid naming. 
        /// </remarks>
        /// <returns>A string that represents the current object.</returns>
        public override String ToString()
        {
            // Because the text is empty, any caller that formats this object, such as a log line
            // or a list entry, shows nothing rather than the type name.
            return String.Empty;
        }

        /// <summary>
        /// Searcher and Finger visibility
        /// </summary>        
        [Browsable(true)]        
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]        
        [LocalizedDisplayName("SearcherAndFingerDisplayName", typeof(Resources))]
        [LocalizedDescription("SearcherAndFingerDescription", typeof(Resources))]
        public int SearcherAndFinger
        {
            get
            {
                // The indexer yields object, so this cast is an unboxing: it succeeds only when
                // the stored value is a boxed int, throws InvalidCastException for any other type
                // such as a boxed long or a string, and throws NullReferenceException when the
                // stored value is null.
                return (int)this["SearcherAndFinger"];
            }
            set
            {
                // The int is boxed into the base storage under the same literal the getter reads;
                // if the two strings ever differ, a write lands under a key the getter never looks
                // at and reads keep returning the old value.
                this["SearcherAndFinger"] = value;
            }
        }        

        /// <summary>
        /// Searcher And Finger Info Ver2 visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("SearcherAndFingerInfoVer2DisplayName", typeof(Resources))]
        [LocalizedDescription("SearcherAndFingerInfoVer2Description", typeof(Resources))]
        public int SearcherAndFingerInfoVer2
        {
            get
            {
                // The key string repeats the property name exactly, as it does in every property
                // of this class; renaming the property without the literal, or the literal without
                // the property, separates the stored value from the declared property.
                return (int)this["SearcherAndFingerInfoVer2"];
            }
            set
            {
                this["SearcherAndFingerInfoVer2"] = value;
            }
        }

        /// <summary>
        /// SrchTngGeneralStatus visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("SrchTngGeneralStatusDisplayName", typeof(Resources))]
        [LocalizedDescription("SrchTngGeneralStatusDescription", typeof(Resources))]
        public int SrchTngGeneralStatus
        {
            get
            {
                // The category, display-name and description attributes above fetch their text
                // from Resources by these key strings, so adding a property means adding its own
                // two resource entries next to the HiddenCategory key that all properties share.
                return (int)this["SrchTngGeneralStatus"];
            }
            set
            {
                this["SrchTngGeneralStatus"] = value;
            }
        }

        /// <summary>
        /// 1xEvDO Power Control
        /// </summary>
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xPowerDisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xPowerDescription", typeof(Resources))]
        public int EvDo1xPower
        {
            get
            {
                // Neither accessor checks a range: any int, including zero or a negative number,
                // is stored and handed back unchanged, so any limits on these values have to be
                // enforced by the code that sets them.
                return (int)this["EvDo1xPower"];
            }
            set
            {
                this["EvDo1xPower"] = value;
            }
        }

        /// <summary>
        /// EVDO RevA RMAC3 Packet Info
        /// </summary>
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvdoRevARMac3PacketInfoDisplayName", typeof(Resources))]
        [LocalizedDescription("EvdoRevARMac3PacketInfoDescription", typeof(Resources))]
        public int EvdoRevARMac3PacketInfo
        {
            get
            {
                // In System.Configuration, user scope marks a setting as one that can be written
                // per user, as opposed to application scope, which is meant to be read-only at run
                // time; changing this attribute changes where and whether the provider saves the
                // value.
                return (int)this["EvdoRevARMac3PacketInfo"];
            }
            set
            {
                this["EvdoRevARMac3PacketInfo"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Finger Ver2 visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xFingerVer2DisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xFingerVer2Description", typeof(Resources))]
        public int EvDo1xFingerVer2
        {
            get
            {
                return (int)this["EvDo1xFingerVer2"];
            }
            set
            {
                this["EvDo1xFingerVer2"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Pilot Sets Ver2 visibility
        /// </summary>        
        [Browsable(true)]        
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xPilotSetsVer2DisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xPilotSetsVer2Description", typeof(Resources))]
        public int EvDo1xPilotSetsVer2
        {
            get
            {
                return (int)this["EvDo1xPilotSetsVer2"];
            }
            set
            {
                this["EvDo1xPilotSetsVer2"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Arq Effective Receive Rate visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]        
        [LocalizedDisplayName("EvDo1xArqEffectiveReceiveRateDisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xArqEffectiveReceiveRateDescription", typeof(Resources))]
        public int EvDo1xArqEffectiveReceiveRate
        {
            get
            {
                return (int)this["EvDo1xArqEffectiveReceiveRate"];
            }
            set
            {
                this["EvDo1xArqEffectiveReceiveRate"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Reverse Activity Bits Buffer visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xReverseActivityBitsBufferDisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseActivityBitsBufferDescription", typeof(Resources))]
        public int EvDo1xReverseActivityBitsBuffer
        {
            get
            {
                return (int)this["EvDo1xReverseActivityBitsBuffer"];
            }
            set
            {
                this["EvDo1xReverseActivityBitsBuffer"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x AirLink Summary visibility
        /// </summary>        
        [Browsable(true)]        
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xAirLinkSummaryDisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xAirLinkSummaryDescription", typeof(Resources))]
        public int EvDo1xAirLinkSummary
        {
            get
            {
                return (int)this["EvDo1xAirLinkSummary"];
            }
            set
            {
                this["EvDo1xAirLinkSummary"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Data Rate Control Channel Arq Buffer Ver2 visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]        
        [LocalizedDisplayName("EvDo1xDataRateControlChannelArqBufferVer2DisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xDataRateControlChannelArqBufferVer2Description", typeof(Resources))]
        public int EvDo1xDataRateControlChannelArqBufferVer2
        {
            get
            {
                // As in the other getters, there is no fallback value: a missing or wrongly typed
                // stored entry shows up as an exception at the moment of reading, not as zero.
                return (int)this["EvDo1xDataRateControlChannelArqBufferVer2"];
            }
            set
            {
                this["EvDo1xDataRateControlChannelArqBufferVer2"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Searcherdata Type1 visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xSearcherdataType1DisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xSearcherdataType1Description", typeof(Resources))]
        public int EvDo1xSearcherdataType1
        {
            get
            {
                return (int)this["EvDo1xSearcherdataType1"];
            }
            set
            {
                this["EvDo1xSearcherdataType1"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Reverse Link PacketSummary visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xReverseLinkPacketSummaryDisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xReverseLinkPacketSummaryDescription", typeof(Resources))]
        public int EvDo1xReverseLinkPacketSummary
        {
            get
            {
                return (int)this["EvDo1xReverseLinkPacketSummary"];
            }
            set
            {
                this["EvDo1xReverseLinkPacketSummary"] = value;
            }
        }

        /// <summary>
        /// EV-DO 1x Rx Partial Rlp visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("EvDo1xRxPartialRlpDisplayName", typeof(Resources))]
        [LocalizedDescription("EvDo1xRxPartialRlpDescription", typeof(Resources))]
        public int EvDo1xRxPartialRlp
        {
            get
            {
                return (int)this["EvDo1xRxPartialRlp"];
            }
            set
            {
                this["EvDo1xRxPartialRlp"] = value;
            }
        }

        /// <summary>
        /// LTE LL1 Rxfe Agc Report visibility
        /// </summary>        
        [Browsable(true)]
        [UserScopedSettingAttribute()]
        [LocalizedCategory("HiddenCategory", typeof(Resources))]
        [LocalizedDisplayName("LteLl1RxfeAgcReportDisplayName", typeof(Resources))]
        [LocalizedDescription("LteLl1RxfeAgcReportDescription", typeof(Resources))]
        public int LteLl1RxfeAgcReport
        {
            get
            {
                return (int)this["LteLl1RxfeAgcReport"];
            }
            set
            {
                // The assignment only changes the in-memory value; whether and when it is written
                // out depends on the provider and on the base class's save path, not on this
                // setter.
                this["LteLl1RxfeAgcReport"] = value;
            }
        }

        #region Serializable

        /// <summary>
        /// Construct settings out of serialized data.
        /// </summary>
        /// <param name="info">SerializationInfo</param>
        /// <param name="context">Streaming Context</param>
        protected HiddenQualcommSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Implements ISerilaizable interface.
        /// Populates a serialization information with properties that need to be persisted.
        /// </summary>
        /// <param name="info">Serialization information used for storage and retrieval.</param>
        /// <param name="context">Context for the serialization (where the data will be stored ?)</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Calling the base is what writes the inherited state into info; without it the stream
            // would carry nothing, and the protected constructor, which likewise only chains to
            // its base, would have nothing to restore.
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
