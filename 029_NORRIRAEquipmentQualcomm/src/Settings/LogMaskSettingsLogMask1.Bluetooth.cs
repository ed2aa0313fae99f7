/*
 * Declares seventeen Bluetooth log settings on the abstract LogMaskSettingsLogMask1, one public
 * LogState property each, all stored through the inherited string indexer rather than in fields. A
 * read passes the property's literal key to the indexer and casts the returned object to LogState.
 * A write stores the value under that same key, so whatever storage and change handling the base
 * class gives its indexer applies here unchanged. The attributes mark every property as a
 * user-scoped setting, hide it from property browsers, attach a converter type and name resource
 * entries for category, display name and description.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.Equipment.Qualcomm.Properties;
    using NORRIRA.IdentityRepository;

    // (The class attributes stand once, on LogMaskSettingsLogMask1.cs.)
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
        /// <summary>
        /// Browsable(false) keeps this property out of a PropertyGrid even though a display name
        /// and description are supplied. UserScopedSetting, from System.Configuration, tags it as a
        /// per-user setting rather than an application-wide one. The quoted strings paired with
        /// typeof(Resources) are resource names, not the text shown.
        /// </summary>
        [Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDisplayName("BluetoothL2capName", typeof(Resources)), LocalizedDescription("BluetoothL2capDescription", typeof(Resources))]
        public LogState BluetoothL2cap
        {
            get
            {
                // The indexer yields an object, so this cast is what gives the result its type; a
                // stored value of another type makes the read throw InvalidCastException rather
                // than fall back to a default.
                return ((LogState)this["BluetoothL2cap"]);
            }
            set
            {
                // The setter writes under the same literal key the getter reads. If the two
                // strings ever drift apart, a value set here would not be the one read back.
                this["BluetoothL2cap"] = value;
            }
        }

        /// <summary>
        /// This property carries the same attribute set as BluetoothL2cap in a different order.
        /// Attribute order has no meaning in C#, so only the resource names tell the properties
        /// apart.
        /// </summary>
        [TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("BluetoothServiceDiscoveryName", typeof(Resources)), LocalizedDescription("BluetoothServiceDiscoveryDescription", typeof(Resources))]
        public LogState BluetoothServiceDiscovery
        {
            get
            {
                // As in every property here, the key string equals the property name character for
                // character, which keeps each setting's entry distinct from its neighbours.
                return ((LogState)this["BluetoothServiceDiscovery"]);
            }
            set
            {
                // No validation happens before the store, so any LogState value the caller passes
                // is kept as given.
                this["BluetoothServiceDiscovery"] = value;
            }
        }

        [UserScopedSetting, Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDisplayName("BluetoothRfcommSessionSpecificName", typeof(Resources)), LocalizedDescription("BluetoothRfcommSessionSpecificDescription", typeof(Resources))]
        public LogState BluetoothRfcommSessionSpecific
        {
            get
            {
                // Nothing is cached in this class; each read goes back to the indexer, so a change
                // made through the indexer directly is seen on the next get.
                return ((LogState)this["BluetoothRfcommSessionSpecific"]);
            }
            set
            {
                // Storing by string key means a typo here compiles cleanly and only shows up at
                // run time, as a read of a different or missing entry.
                this["BluetoothRfcommSessionSpecific"] = value;
            }
        }

        [LocalizedDisplayName("BluetoothRfcommDlciConnectionSpecificName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, Browsable(false), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("BluetoothRfcommDlciConnectionSpecificDescription", typeof(Resources))]
        public LogState BluetoothRfcommDlciConnectionSpecific
        {
            get
            {
                // Same cast-on-read pattern as above; the indexer's return value must already be a
                // LogState for this to succeed.
                return ((LogState)this["BluetoothRfcommDlciConnectionSpecific"]);
            }
            set
            {
                // Pairs with the getter through the one key; renaming the property calls for
                // changing both literals together.
                this["BluetoothRfcommDlciConnectionSpecific"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("BluetoothAudioGatewayName", typeof(Resources)), LocalizedDescription("BluetoothAudioGatewayDescription", typeof(Resources))]
        public LogState BluetoothAudioGateway
        {
            get
            {
                // Reads the audio gateway entry; like the others it shares the single LogsCategory
                // resource name, so all seventeen group under one category.
                return ((LogState)this["BluetoothAudioGateway"]);
            }
            set
            {
                // The value is boxed when handed to the object-typed indexer, and unboxed again by
                // the getter's cast.
                this["BluetoothAudioGateway"] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), LocalizedDisplayName("BluetoothLmpSignalingReceivedName", typeof(Resources)), UserScopedSetting, LocalizedDescription("BluetoothLmpSignalingReceivedDescription", typeof(Resources))]
        public LogState BluetoothLmpSignalingReceived
        {
            get
            {
                // The Received and Transmitted variants are separate keys, so each direction is
                // read and written independently of the other.
                return ((LogState)this["BluetoothLmpSignalingReceived"]);
            }
            set
            {
                // Setting this entry leaves the matching BluetoothLmpSignalingTransmitted entry
                // untouched.
                this["BluetoothLmpSignalingReceived"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("BluetoothLmpSignalingTransmittedDescription", typeof(Resources)), Browsable(false), LocalizedDisplayName("BluetoothLmpSignalingTransmittedName", typeof(Resources)), UserScopedSetting]
        public LogState BluetoothLmpSignalingTransmitted
        {
            get
            {
                // Independent of the Received counterpart; the two keys differ only in their last
                // word.
                return ((LogState)this["BluetoothLmpSignalingTransmitted"]);
            }
            set
            {
                this["BluetoothLmpSignalingTransmitted"] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources)), UserScopedSetting, Browsable(false), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDisplayName("BluetoothL2capSignalingReceivedName", typeof(Resources)), LocalizedDescription("BluetoothL2capSignalingReceivedDescription", typeof(Resources))]
        public LogState BluetoothL2capSignalingReceived
        {
            get
            {
                // L2CAP signalling in the receive direction has its own key, separate from both
                // the plain BluetoothL2cap entry and the data entries.
                return ((LogState)this["BluetoothL2capSignalingReceived"]);
            }
            set
            {
                this["BluetoothL2capSignalingReceived"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("BluetoothL2capSignalingTransmittedDescription", typeof(Resources)), Browsable(false), LocalizedDisplayName("BluetoothL2capSignalingTransmittedName", typeof(Resources))]
        public LogState BluetoothL2capSignalingTransmitted
        {
            get
            {
                return ((LogState)this["BluetoothL2capSignalingTransmitted"]);
            }
            set
            {
                // The setter returns nothing and raises nothing itself; any notification of the
                // change would come from the base indexer.
                this["BluetoothL2capSignalingTransmitted"] = value;
            }
        }

        [Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("BluetoothL2capDataReceivedName", typeof(Resources)), LocalizedDescription("BluetoothL2capDataReceivedDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState BluetoothL2capDataReceived
        {
            get
            {
                // Data traffic is split from signalling by key, so turning one on through its
                // setter does not change the other's stored state.
                return ((LogState)this["BluetoothL2capDataReceived"]);
            }
            set
            {
                this["BluetoothL2capDataReceived"] = value;
            }
        }

        [LocalizedDescription("BluetoothL2capDataTransmittedDescription", typeof(Resources)), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDisplayName("BluetoothL2capDataTransmittedName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false)]
        public LogState BluetoothL2capDataTransmitted
        {
            get
            {
                return ((LogState)this["BluetoothL2capDataTransmitted"]);
            }
            set
            {
                // Same write path as every other setter in this class: one indexer store under the
                // property's own name.
                this["BluetoothL2capDataTransmitted"] = value;
            }
        }

        [LocalizedDescription("BluetoothSdpSignalingReceivedDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), UserScopedSetting, Browsable(false), LocalizedDisplayName("BluetoothSdpSignalingReceivedName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState BluetoothSdpSignalingReceived
        {
            get
            {
                // SDP entries follow the same Received and Transmitted split as the LMP, L2CAP and
                // RFCOMM groups.
                return ((LogState)this["BluetoothSdpSignalingReceived"]);
            }
            set
            {
                this["BluetoothSdpSignalingReceived"] = value;
            }
        }

        [LocalizedDisplayName("BluetoothSdpSignalingTransmittedName", typeof(Resources)), LocalizedDescription("BluetoothSdpSignalingTransmittedDescription", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState BluetoothSdpSignalingTransmitted
        {
            get
            {
                return ((LogState)this["BluetoothSdpSignalingTransmitted"]);
            }
            set
            {
                // Writes only the transmit-side SDP entry; the receive side is stored under its
                // own key.
                this["BluetoothSdpSignalingTransmitted"] = value;
            }
        }

        [Browsable(false), LocalizedDisplayName("BluetoothRfcommSignalingReceivedName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter)), LocalizedDescription("BluetoothRfcommSignalingReceivedDescription", typeof(Resources)), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState BluetoothRfcommSignalingReceived
        {
            get
            {
                // RFCOMM signalling read; separate from the session- and DLCI-specific RFCOMM
                // entries declared earlier.
                return ((LogState)this["BluetoothRfcommSignalingReceived"]);
            }
            set
            {
                this["BluetoothRfcommSignalingReceived"] = value;
            }
        }

        [UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources)), LocalizedDescription("BluetoothRfcommSignalingTransmittedDescription", typeof(Resources)), Browsable(false), LocalizedDisplayName("BluetoothRfcommSignalingTransmittedName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState BluetoothRfcommSignalingTransmitted
        {
            get
            {
                return ((LogState)this["BluetoothRfcommSignalingTransmitted"]);
            }
            set
            {
                // Stores the transmit-side RFCOMM signalling entry; no other key is touched.
                this["BluetoothRfcommSignalingTransmitted"] = value;
            }
        }

        [LocalizedDescription("BluetoothRfcommDataReceivedDescription", typeof(Resources)), LocalizedCategory("LogsCategory", typeof(Resources)), Browsable(false), UserScopedSetting, LocalizedDisplayName("BluetoothRfcommDataReceivedName", typeof(Resources)), TypeConverter(typeof(EnumDescriptionConverter))]
        public LogState BluetoothRfcommDataReceived
        {
            get
            {
                // Cast on read as elsewhere; a missing or wrongly typed entry surfaces here, not
                // at set time.
                return ((LogState)this["BluetoothRfcommDataReceived"]);
            }
            set
            {
                this["BluetoothRfcommDataReceived"] = value;
            }
        }

        [TypeConverter(typeof(EnumDescriptionConverter)), Browsable(false), LocalizedDisplayName("BluetoothRfcommDataTransmittedName", typeof(Resources)), LocalizedDescription("BluetoothRfcommDataTransmittedDescription", typeof(Resources)), UserScopedSetting, LocalizedCategory("LogsCategory", typeof(Resources))]
        public LogState BluetoothRfcommDataTransmitted
        {
            get
            {
                return ((LogState)this["BluetoothRfcommDataTransmitted"]);
            }
            set
            {
                // Last of the seventeen; adding a further Bluetooth entry means repeating this
                // pattern with a new key, its own resource names and the same attribute set.
                this["BluetoothRfcommDataTransmitted"] = value;
            }
        }
    }
}
