using System;
using System.ComponentModel;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Properties;
using NORRIRA.ServiceModel.Settings;
using BusinessObjectValidatorAttribute = NORRIRA.Configuration.BusinessObjectValidatorAttribute;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Describes the properties used to configure the ping tool.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PingSettings : ServiceSettings
    {
        #region Contstants

        /// <summary>
        /// Represents the label of a ping executer running on this pc.
        /// </summary>
        public const string PcExecuterLabel = "PC";

        /// <summary>
        /// Represents the label of a ping executer running on a UE.
        /// </summary>
        public const string UePingExecuterLabel = "UE";

        // The keys of the settings below: their property names.
        private const string _remoteAddressProperty = "RemoteAddress";
        private const string _packetSizeProperty = "PacketSize";
        private const string _intervalTimeProperty = "IntervalTime";
        private const string _numberOfPingsProperty = "NumberOfPings";
        private const string _responseMaxTimeProperty = "ResponseMaxTime";
        private const string _fragmentProperty = "Fragment";

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PingSettings"/> class.
        /// </summary>
        public PingSettings()
            : base(ServiceIdentity.Ping)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets and sets the target that is pinged.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PingRemoteAddressDescription", typeof(Resources))]
        [LocalizedDisplayName("PingRemoteAddressDisplayName", typeof(Resources))]
        [BusinessObjectValidator]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public NetworkAddress RemoteAddress
        {
            get { return (NetworkAddress)this[_remoteAddressProperty]; }
            set { this[_remoteAddressProperty] = value; }
        }

        /// <summary>
        /// Gets and sets the size of the packets that is send.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PingPacketSizeDescription", typeof(Resources))]
        [LocalizedDisplayName("PingPacketSizeDisplayName", typeof(Resources))]
        [BusinessObjectValidator]
        [RangeValidator(typeof(FileSize), "1", RangeBoundaryType.Inclusive, "65500", RangeBoundaryType.Inclusive)]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public FileSize PacketSize
        {
            get { return (FileSize)this[_packetSizeProperty]; }
            set { this[_packetSizeProperty] = value; }
        }

        /// <summary>
        /// Gets and sets the interval time of the ping.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PingIntervalTimeDescription", typeof(Resources))]
        [LocalizedDisplayName("PingIntervalTimeDisplayName", typeof(Resources))]
        public TimeSpan IntervalTime
        {
            get { return (TimeSpan)this[_intervalTimeProperty]; }
            set { this[_intervalTimeProperty] = value; }
        }

        /// <summary>
        /// Gets and sets the number of pings.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PingNumberOfPingsDescription", typeof(Resources))]
        [LocalizedDisplayName("PingNumberOfPingsDisplayName", typeof(Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringInvalidNumberOfPings", MessageTemplateResourceType = typeof(Resources))]
        public Int32 NumberOfPings
        {
            get { return (Int32)this[_numberOfPingsProperty]; }
            set { this[_numberOfPingsProperty] = value; }
        }

        /// <summary>
        /// Gets and sets the max time to wait for the reply message.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PingResponseMaxTimeDescription", typeof(Resources))]
        [LocalizedDisplayName("PingResponseMaxTimeDisplayName", typeof(Resources))]
        [DependencyValidator]
        [MethodDependency("ValidateResponseMaxTime")]
        public TimeSpan ResponseMaxTime
        {
            get { return (TimeSpan)this[_responseMaxTimeProperty]; }
            set { this[_responseMaxTimeProperty] = value; }
        }

        /// <summary>
        /// Gets and sets a value indicating whether the packets may be fragmented.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PingFragmentDescription", typeof(Resources))]
        [LocalizedDisplayName("PingFragmentDisplayName", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        public bool Fragment
        {
            get { return (bool)this[_fragmentProperty]; }
            set { this[_fragmentProperty] = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Method to perform the validation.
        /// </summary>
        /// <param name="negated">
        /// True if a Not operator is applied else false.
        /// </param>
        /// <returns>
        /// Returns the validation result.
        /// <value>Null</value> if validation succeeds.
        /// </returns>
        [MethodDependencyValidatorMethod]
        public ValidationResult ValidateResponseMaxTime(bool negated)
        {
            if (ExecuterLabel == PingSettings.UePingExecuterLabel)
            {
                if (ResponseMaxTime < TimeSpan.FromSeconds(1))
                {
                    return new ValidationResult(Resources.PingResponseMaxTimeValidation, this, null, null, null);
                }

                if (ResponseMaxTime.Milliseconds > 0)
                {
                    return new ValidationResult(Resources.PingResponseMaxTimeValidation, this, null, null, null);
                }

                return null;
            }

            return null;
        }



        #endregion


        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PingSettings"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity to be used for the <see cref="PersistentSettingsSet"/>.
        /// </param>
        protected PingSettings(Guid identity)
            : base(identity, ServiceIdentity.Ping)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PingSettings"/> class with serialized data.
        /// </summary>
        /// <param name="info">
        /// The information to get the serialized data from.
        /// </param>
        /// <param name="context">
        /// The context to serialize the data for.
        /// </param>
        protected PingSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        #endregion

        #region Protected Methods

        /// <summary>
        /// Overridden to create a new instance of this settings set.
        /// </summary>
        /// <param name="identity">
        /// The identity to be used.
        /// </param>
        /// <returns>
        /// An instance of this <see cref="PingSettings"/> instance.
        /// </returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new PingSettings(identity);
        }

        /// <summary>
        /// Gets the name and description of the executer label.
        /// </summary>
        /// <returns>
        /// A name and description for this executer.
        /// </returns>
        protected override Tuple<String, String> OnGetExecuterLabelNameDescription()
        {
            return new Tuple<String, String>(Resources.StringPingTypeDisplayName, Resources.StringPingTypeDescription);
        }

        /// <summary>
        /// Gets the category name for this instance.
        /// </summary>
        /// <returns>
        /// The general category, to place the executer label at the general section.
        /// </returns>
        protected override String OnGetExecuterLabelCategory()
        {
            return Resources.GeneralCategory;
        }

        #endregion
    }
}
