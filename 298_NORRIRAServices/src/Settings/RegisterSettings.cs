/*
 * Defines a settings type that keeps every SIP registration setting of its base class and changes
 * only which type identity-based copies are created as.
 */
using System;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Configuration;
using System.Runtime.Serialization;
using System.Configuration;

namespace NORRIRA.Services.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class RegisterSettings : SipRegisterSettings
    {
        #region Constructors

        protected RegisterSettings(Guid instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Deserializes a new instance of the RegisterSettings class.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Serialization context</param>
        protected RegisterSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            // Overriding OnCreateSet makes a set created for a new identity a RegisterSettings
            // rather than a SipRegisterSettings, so copies keep this derived type.
            return new RegisterSettings(identity);
        }

    }
}
