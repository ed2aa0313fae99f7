/*
 * Declares persisted settings for receiving MMS through a gateway: gateway address, port, user
 * name, password and connection mode, plus proxy address, port and credentials whose dependency
 * attribute is tied to the connection mode. Each persisted property reads and writes the base
 * class's string-keyed indexer, with the key produced by EncodedStrings.Decode, and casts the
 * stored object back to the property's type. A notification object is kept in a plain field
 * instead of the indexer. Instances come from the public constructor, from the Guid constructor
 * through OnCreateSet, or from deserialization.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Configuration;

using NORRIRA.Services.Data;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Storage goes through PersistentSettingsProvider, named by the SettingsProvider attribute;
    /// the Serializable attribute pairs with the serialization constructor and GetObjectData
    /// further down.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class MmsReceiveConcreteSettings : ServiceSettings
    {
        /// <summary>
        /// Held only in this field, not in the indexed setting store, and neither the serialization
        /// constructor nor GetObjectData writes or reads it, so an instance built by
        /// deserialization starts with it null.
        /// </summary>
        private Notification mmsNotification;

        /// <summary>
        /// Passes a fixed service identity and no label manager; the protected Guid constructor
        /// passes the same identity value, so both ways of building this type report one service.
        /// </summary>
        public MmsReceiveConcreteSettings()
            : base((ServiceIdentity) 8198, (IServiceExecuterLabelManager) null)
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Notification MmsNotification
        {
            get
            {
                return mmsNotification;
            }
            // Only code in the same assembly can set this, and the Hidden and Browsable(false)
            // attributes keep it out of designer serialization and property grids.
            internal set
            {
                mmsNotification = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDescription("MmsGatewayAddressDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("MmsGatewayAddressDisplayName", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGatewayCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        public NetworkAddress GatewayAddress
        {
            get
            {
                // The getter and setter decode the key with the same numeric argument, so both
                // address one stored entry; changing one argument without the other would make
                // writes invisible to reads.
                return (NetworkAddress) (this[EncodedStrings.Decode("", 23457)]);
            }
            set
            {
                // The value is stored as an object under the key; the getter's cast is what
                // restores its type on the way back.
                this[EncodedStrings.Decode("", 23457)] = (object) value;
            }
        }

        /// <summary>
        /// Unlike GatewayAddress, this one is marked to serialize as a string and to be checked by
        /// BusinessObjectValidator.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDescription("MmsGatewayPortDescription", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [LocalizedCategory("StringGatewayCategory", typeof(Properties.Resources))]
        [BusinessObjectValidator()]
        [LocalizedDisplayName("MmsGatewayPortDisplayName", typeof(Properties.Resources))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public IPPort GatewayPort
        {
            get
            {
                return (IPPort) (this[EncodedStrings.Decode("", 44461)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 44461)] = (object) value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("MmsGatewayUserNameDisplayName", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDescription("MmsGatewayUserNameDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGatewayCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        public string GatewayUserName
        {
            get
            {
                // Same key pairing rule as the other properties: getter and setter must keep
                // identical Decode arguments.
                return (string) (this[EncodedStrings.Decode("", 4404)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 4404)] = (object) value;
            }
        }

        [UserScopedSetting]
        [LocalizedCategory("StringGatewayCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("MmsGatewayPasswordDisplayName", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDescription("MmsGatewayPasswordDescription", typeof(Properties.Resources))]
        [Browsable(true)]
        public string GatewayPassword
        {
            get
            {
                // Kept as an ordinary string entry in the same store as the other settings, under
                // its own decoded key.
                return (string) (this[EncodedStrings.Decode("", 24982)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 24982)] = (object) value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid requery every property after this one
        /// changes, which lets the four proxy properties, whose ReadOnlyDependency names
        /// ConnectionMode, be re-evaluated against the new mode.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDescription("MmsConnectionModeDescription", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Browsable(true)]
        [LocalizedCategory("StringGatewayCategory", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("MmsConnectionModeDisplayName", typeof(Properties.Resources))]
        public MmsConnectionMode ConnectionMode
        {
            get
            {
                // Casts the stored entry back to the mode type; the setter below writes under the
                // identically decoded key.
                return (MmsConnectionMode) (this[EncodedStrings.Decode("", 28071)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 28071)] = (object) value;
            }
        }

        /// <summary>
        /// The dependency compares ConnectionMode, through EqualityDependencyEvaluator, with the
        /// two WAP stack modes; the same attribute arguments appear on all four proxy properties,
        /// so a change to that mode list must be repeated on each.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("MmsProxyAddressDisplayName", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [ReadOnlyDependency("ConnectionMode", MmsConnectionMode.WapStackConnectionless, MmsConnectionMode.WapStackConnectionOriented, typeof(EqualityDependencyEvaluator))]
        [LocalizedDescription("MmsProxyAddressDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringProxyCategory", typeof(Properties.Resources))]
        [Browsable(true)]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public NetworkAddress ProxyAddress
        {
            get
            {
                // Reads the proxy address from its own decoded key, separate from the gateway
                // address entry.
                return (NetworkAddress) (this[EncodedStrings.Decode("", 44993)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 44993)] = (object) value;
            }
        }

        [UserScopedSetting]
        [LocalizedCategory("StringProxyCategory", typeof(Properties.Resources))]
        [LocalizedDescription("MmsProxyPortDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("MmsProxyPortDisplayName", typeof(Properties.Resources))]
        [BusinessObjectValidator()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [ReadOnlyDependency("ConnectionMode", MmsConnectionMode.WapStackConnectionless, MmsConnectionMode.WapStackConnectionOriented, typeof(EqualityDependencyEvaluator))]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [Browsable(true)]
        public IPPort ProxyPort
        {
            get
            {
                // Like GatewayPort, serialized as a string and validated; its key differs from the
                // gateway port's, so the two ports are stored independently.
                return (IPPort) (this[EncodedStrings.Decode("", 39383)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 39383)] = (object) value;
            }
        }

        [UserScopedSetting]
        [ReadOnlyDependency("ConnectionMode", MmsConnectionMode.WapStackConnectionless, MmsConnectionMode.WapStackConnectionOriented, typeof(EqualityDependencyEvaluator))]
        [LocalizedDescription("MmsProxyUserNameDescription", typeof(Properties.Resources))]
        [Browsable(true)]
        [LocalizedCategory("StringProxyCategory", typeof(Properties.Resources))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("MmsProxyUserNameDisplayName", typeof(Properties.Resources))]
        public string ProxyUserName
        {
            get
            {
                // Returns the stored proxy user name as a string; a null entry comes back as null.
                return (string) (this[EncodedStrings.Decode("", 3599)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 3599)] = (object) value;
            }
        }

        [LocalizedDisplayName("MmsProxyPasswordDisplayName", typeof(Properties.Resources))]
        [ReadOnlyDependency("ConnectionMode", MmsConnectionMode.WapStackConnectionless, MmsConnectionMode.WapStackConnectionOriented, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDescription("MmsProxyPasswordDescription", typeof(Properties.Resources))]
        [UserScopedSetting]
        [LocalizedCategory("StringProxyCategory", typeof(Properties.Resources))]
        public string ProxyPassword
        {
            get
            {
                // This property carries no SettingsSerializeAs attribute, unlike the proxy address
                // and port.
                return (string) (this[EncodedStrings.Decode("", 12641)]);
            }
            set
            {
                this[EncodedStrings.Decode("", 12641)] = (object) value;
            }
        }

        /// <summary>
        /// Called by OnCreateSet to build an instance bound to a given Guid, with the same service
        /// identity as the public constructor.
        /// </summary>
        protected MmsReceiveConcreteSettings(Guid identity)
            : base(identity, (ServiceIdentity) 8198, (IServiceExecuterLabelManager) null)
        {
        }

        /// <summary>
        /// Required for deserialization of this Serializable type; all restoring is left to the
        /// base.
        /// </summary>
        protected MmsReceiveConcreteSettings(SerializationInfo info,
                                         StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Adds no entries of its own, so the serialized form is exactly the base's; anything added
        /// here would need a matching read in the serialization constructor.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info,
                                              StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Returns a new instance of this concrete type for the given identity, so the returned set
        /// carries this type's MMS properties and the same service identity as the constructors.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new MmsReceiveConcreteSettings(identity);
        }
    }
}
