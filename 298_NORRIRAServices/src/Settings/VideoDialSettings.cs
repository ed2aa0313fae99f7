/*
 * Holds the persisted, user-scoped phone number setting for a video dial service, bound to service
 * identity 0x1003 and stored through PersistentSettingsProvider. The base ServiceSettings supplies
 * the string-keyed storage that PhoneNumber reads and writes, and OnCreateSet lets the base build
 * further sets keyed by a Guid.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Services.Properties;

    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class VideoDialSettings : ServiceSettings
    {
        /// <summary>
        /// Both constructors that build a fresh set pass the same identity 0x1003, so sets made
        /// here and through OnCreateSet belong to one service.
        /// </summary>
        public VideoDialSettings() : base((ServiceIdentity) 0x1003, null)
        {
        }

        protected VideoDialSettings(System.Guid identity) : base(identity, (ServiceIdentity) 0x1003, null)
        {
        }

        /// <summary>
        /// Serialization constructor: the instance is rebuilt from info by the base class instead
        /// of from the fixed identity.
        /// </summary>
        protected VideoDialSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override PersistentSettingsSet OnCreateSet(System.Guid identity)
        {
            return new VideoDialSettings(identity);
        }

        [LocalizedDescription("StringTelephoneNumberDescription", typeof(Resources)), EditorBrowsable(EditorBrowsableState.Advanced), SettingsSerializeAs(SettingsSerializeAs.String), LocalizedCategory("StringGeneralCategory", typeof(Resources)), UserScopedSetting, LocalizedDisplayName("StringTelephoneNumberDisplayName", typeof(Resources)), Browsable(true), NotNullValidator, ObjectValidator]
        public PhoneNumber PhoneNumber
        {
            get
            {
                // The cast throws InvalidCastException if the stored value is not a PhoneNumber.
                // NotNullValidator rejects a null number, and ObjectValidator runs the number
                // object's own validation.
                return (PhoneNumber) this["PhoneNumber"];
            }
            set
            {
                this["PhoneNumber"] = value;
            }
        }
    }
}
