/*
 * Exposes a set of per-user logging switches for security and SSL events, each typed as
 * LogMaskSettingsBase.LogState. Every property reads and writes the inherited string indexer,
 * using a key equal to its own name, and casts the stored object back to LogState. Getters and
 * setters do no other work: no validation, no events, no defaults of their own. The attributes
 * mark each value as user-scoped, convert it to and from text with EnumDescriptionConverter, hide
 * it from property browsing, and give it a localized name, category and description from the
 * Resources strings.
 */
using System.Configuration;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Properties;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using NORRIRA.Domain.License;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
	/// <summary>
	/// Represents a collection of application settings. 
	/// </summary>
	public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
	{
        /// <summary>
        /// Every property in this class carries this same attribute set. The three Localized
        /// attributes pass resource keys, not display text; the text is looked up on the Resources
        /// type. Each key is the property name plus "Name" or "Description", and the category is
        /// always "LogsCategory". Browsable(false) keeps the value out of property-browsing views
        /// even though it has display metadata.
        /// </summary>
        [LocalizedDisplayName("SecurityHashingOperationHashName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecurityHashingOperationHashDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecurityHashingOperationHash
        {
            // Reads the value stored for this switch, so the indexer must already hold an entry
            // under this key.
            get
            {
                // This is an unboxing cast from object. If the indexer returns null, the cast
                // throws NullReferenceException. If it returns anything other than a boxed
                // LogState, it throws InvalidCastException. No fallback value is supplied here.
                return (LogMaskSettingsBase.LogState)this["SecurityHashingOperationHash"];
            }
            // Accepts any LogState, including a number cast to the enum that names no defined
            // member, because nothing here checks the value.
            set
            {
                // Uses the exact key the getter reads, so a written value comes back unchanged
                // from the next read on the same instance.
                this["SecurityHashingOperationHash"] = value;
            }
        }


        /// <summary>
        /// Same pattern as SecurityHashingOperationHash. The display-name and description keys are
        /// built from this property's name, so renaming the property means renaming its resource
        /// entries and indexer key to match.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerSessionName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerSessionDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerSession
        {
            get
            {
                // The key string is written out twice, here and in the setter. If the two copies
                // ever differ, the property stops reading what it writes.
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerSession"];
            }
            set
            {
                this["SecuritySecureSocketsLayerSession"] = value;
            }
        }

        /// <summary>
        /// Browsable(false) comes first here, unlike in the neighbouring properties. In C# the
        /// order of attributes has no effect, so this switch behaves like the others.
        /// </summary>
        [Browsable(false)]
        [LocalizedDisplayName("SecuritySecureSocketsLayerSessionServerCertificationName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerSessionServerCertificationDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerSessionServerCertification
        {
            get
            {
                // Casts back to LogState the same way the other getters do, so it throws the same
                // way on a null or wrongly typed entry.
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerSessionServerCertification"];
            }
            set
            {
                this["SecuritySecureSocketsLayerSessionServerCertification"] = value;
            }
        }

        /// <summary>
        /// Switch for the SSL session cipher data entries. The resource keys keep the lowercase
        /// "data" exactly as the property name spells it.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerSessionCipherdataName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerSessionCipherdataDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerSessionCipherdata
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerSessionCipherdata"];
            }
            set
            {
                // Stores the boxed enum under the property's own name; this key must stay
                // identical to the one in the getter.
                this["SecuritySecureSocketsLayerSessionCipherdata"] = value;
            }
        }

        /// <summary>
        /// One of three statistics switches: session, transmitted and received. Each has its own
        /// key, so turning one on leaves the other two unchanged.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerSessionStatisticsName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerSessionStatisticsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerSessionStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerSessionStatistics"];
            }
            set
            {
                this["SecuritySecureSocketsLayerSessionStatistics"] = value;
            }
        }

        [LocalizedDisplayName("SecuritySecureSocketsLayerTransmittedStatisticsName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerTransmittedStatisticsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerTransmittedStatistics
        {
            get
            {
                // Key matches the property name exactly, like every other accessor in this class.
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerTransmittedStatistics"];
            }
            set
            {
                this["SecuritySecureSocketsLayerTransmittedStatistics"] = value;
            }
        }

        /// <summary>
        /// Received-side counterpart of the transmitted statistics switch. It is stored separately
        /// and set on its own.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerReceivedStatisticsName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerReceivedStatisticsDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerReceivedStatistics
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerReceivedStatistics"];
            }
            set
            {
                this["SecuritySecureSocketsLayerReceivedStatistics"] = value;
            }
        }

        /// <summary>
        /// Begins a run of handshake-message switches: hello request, client hello, server hello,
        /// key exchanges and hello done. Each is an independent LogState entry; no ordering or
        /// grouping between them is enforced here.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolHelloRequestName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolHelloRequestDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolHelloRequest
        {
            get
            {
                // A missing or non-LogState entry under this key makes the read throw rather than
                // return a default.
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolHelloRequest"];
            }
            set
            {
                this["SecuritySecureSocketsLayerHandshakeProtocolHelloRequest"] = value;
            }
        }

        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolClientHelloName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolClientHelloDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolClientHello
        {
            get
            {
                // The key string is case-sensitive in the sense that it must match the setter's
                // string character for character.
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolClientHello"];
            }
            set
            {
                this["SecuritySecureSocketsLayerHandshakeProtocolClientHello"] = value;
            }
        }

        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolServerHelloName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolServerHelloDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolServerHello
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolServerHello"];
            }
            set
            {
                this["SecuritySecureSocketsLayerHandshakeProtocolServerHello"] = value;
            }
        }

        /// <summary>
        /// The odd casing "Dhkey" is part of the property name, so it appears the same way in the
        /// indexer key and in both resource keys.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchangeName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchangeDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchange
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchange"];
            }
            set
            {
                this["SecuritySecureSocketsLayerHandshakeProtocolServerDhkeyExchange"] = value;
            }
        }

        /// <summary>
        /// "Serverrsa" is spelled this way consistently across the property, its resource keys and
        /// its indexer key. All four must change together or not at all.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchangeName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchangeDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchange
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchange"];
            }
            set
            {
                this["SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchange"] = value;
            }
        }

        /// <summary>
        /// "Serverhello" is joined in lowercase here, unlike ServerHello in the property above. The
        /// two are separate properties with separate keys and do not share a stored value.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolServerhelloDoneName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolServerhelloDoneDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolServerhelloDone
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolServerhelloDone"];
            }
            set
            {
                this["SecuritySecureSocketsLayerHandshakeProtocolServerhelloDone"] = value;
            }
        }

        /// <summary>
        /// Last switch in this part of the partial class. "ClientDhKey" uses a capital K, unlike
        /// "ServerDhkey" above, so each is looked up under its own exact spelling.
        /// </summary>
        [LocalizedDisplayName("SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchangeName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDescription("SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchangeDescription", typeof(Resources))]
        public LogMaskSettingsBase.LogState SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchange
        {
            get
            {
                // Like every getter here, this returns whatever LogState is stored. It does not
                // combine or compare the value with any other switch.
                return (LogMaskSettingsBase.LogState)this["SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchange"];
            }
            set
            {
                // The setter writes only this one entry and leaves all other switches as they are.
                this["SecuritySecureSocketsLayerHandshakeProtocolClientDhKeyExchange"] = value;
            }
        }
	}
}
