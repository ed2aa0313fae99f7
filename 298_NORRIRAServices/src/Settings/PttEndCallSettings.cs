/*
 * Defines the persisted settings type for the PttEndCall service identity, stored through
 * PersistentSettingsProvider. Its OnCreateSet override creates new sets of this same type for a
 * given Guid.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;

using NORRIRA.Configuration;

using NORRIRA.Domain;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Services.Settings
{
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
	public class PttEndCallSettings : ServiceSettings
	{

		public PttEndCallSettings()
            : base(ServiceIdentity.PttEndCall, null)
		{
		}

		/// <summary>
		/// Gives the set its own Guid while keeping the PttEndCall service identity; OnCreateSet
		/// calls it.
		/// </summary>
		protected PttEndCallSettings(Guid identity)
            : base(identity, ServiceIdentity.PttEndCall, null)
		{
		}

        /// <summary>
        /// Serialization constructor; it restores state entirely through the base.
        /// </summary>
        protected PttEndCallSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns this same type, so every set created here keeps the PttEndCall service identity.
        /// </summary>
        protected override PersistentSettingsSet OnCreateSet(Guid identity) { return new PttEndCallSettings(identity); }

	}
}
