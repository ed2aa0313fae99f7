/*
 * Holds the persisted, user-scoped settings of the status probe service. Its one property reads
 * and writes a keyed entry through the PersistentSettingsBase indexer, and the attribute sends
 * loading and saving to PersistentSettingsProvider.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.Settings
{
	/// <summary>
	/// Provides settings for the <see cref="NORRIRA.ServiceModel.Service.StatusProbe"/> service.
	/// </summary>
	[Serializable]
	[SettingsProviderAttribute( typeof( PersistentSettingsProvider ) )]
	public class StatusProbeSettings : PersistentSettingsBase
	{
		#region Constructors
		public StatusProbeSettings()
		{
		}
		/// <summary>
		/// Passes the serialization data to the base constructor so that a serialized instance can
		/// be restored.
		/// </summary>
		protected StatusProbeSettings( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}
		#endregion

		#region Properties
		[Browsable( false )]
		[UserScopedSetting()]
		public SettingsCollection<MessageIdentity> StatusMessages
		{
			// The key string has to match the property name, and the stored value has to be a
			// SettingsCollection<MessageIdentity>, or the cast throws.
			get { return (SettingsCollection<MessageIdentity>)this[ "StatusMessages" ]; }
			set { this[ "StatusMessages" ] = value; }
		}
		#endregion
   }
}
