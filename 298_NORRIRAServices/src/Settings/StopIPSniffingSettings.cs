/*
 * Declares persisted, serializable settings for the StopIPSniffing service identity. Storage is
 * left to PersistentSettingsProvider and the ServiceSettings base, which call back into the
 * factory and label overrides below.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel.Settings;
    using NORRIRA.Services.Properties;

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class StopIPSniffingSettings : ServiceSettings
    {
        public StopIPSniffingSettings() : 
                base(ServiceIdentity.StopIPSniffing, null)
        {
        }

        /// <summary>
        /// OnCreateSet uses this constructor so each new set carries the requested identity
        /// together with the service identity.
        /// </summary>
        protected StopIPSniffingSettings(Guid identity) : base(identity, ServiceIdentity.StopIPSniffing, null)
        {
        }

        /// <summary>
        /// The class is marked Serializable, so deserialization needs this constructor; the base
        /// restores the state.
        /// </summary>
        protected StopIPSniffingSettings(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new StopIPSniffingSettings(identity);
        }

        /// <summary>
        /// Returns the display name first and the description second, both read from resources.
        /// </summary>
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            return new Tuple<string, string>(Resources.ClientDisplayName, Resources.ClientDescription);
        }
    }
}
