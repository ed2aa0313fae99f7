using System;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Settings for the SIP Unregistration service.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SipUnregisterSettings : ServiceSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SipUnregisterSettings class.
        /// </summary>
        public SipUnregisterSettings()
            : base(ServiceIdentity.SipUnregister, null)
        {
        }

        protected SipUnregisterSettings(Guid instanceIdentity)
            : base(instanceIdentity, ServiceIdentity.SipUnregister, null)
        {
        }

        /// <summary>
        /// Deserializes a new instance of the SipUnregisterSettings class.
        /// </summary>
        /// <param name="info">Serialization data.</param>
        /// <param name="context">Serialization context</param>
        protected SipUnregisterSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Creates a set of settings from this instance and a new identity.
        /// </summary>
        /// <param name="identity">The new identity of the new set of settings.</param>
        /// <returns>The new set of settings.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new SipUnregisterSettings(identity);
        }

        /// <summary>
        /// Gets the name and description of the executer label.
        /// </summary>
        /// <returns>The name and description of the executer label of the service.</returns>
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            return new Tuple<string, string>(NORRIRA.Services.Properties.Resources.ClientDisplayName, NORRIRA.Services.Properties.Resources.ClientDescription);
        }

        #endregion
    }
}
