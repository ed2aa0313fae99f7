/*
 * Holds the persisted, user-scoped settings of the PttStartCall service, which consist of a single
 * phone number stored through the base class indexer. OnCreateSet gives the base a way to create
 * more instances under the same service identity.
 */
namespace NORRIRA.Services.Settings
{
	using System;
	using System.ComponentModel;
	using System.Configuration;
	using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;
	using NORRIRA.Business;
	using NORRIRA.Configuration;
    using NORRIRA.Services.Properties;


	[Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PttStartCallSettings : ServiceSettings
    {
        private const string PhoneNumberPropertyName = "PhoneNumber";

        public PttStartCallSettings()
            : base(ServiceIdentity.PttStartCall)
        { }
        

        /// <summary>
        /// SettingsSerializeAs.String stores the phone number in string form.
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)),
        LocalizedDisplayName("StringTelephoneNumberDisplayName", typeof(Resources)),
        LocalizedDescription("StringTelephoneNumberDescription", typeof(Resources)),
        Browsable(true), EditorBrowsable(EditorBrowsableState.Advanced),
        UserScopedSetting(),
        SettingsSerializeAs(SettingsSerializeAs.String), 
        NotNullValidator, BusinessObjectValidator]
		public PhoneNumber PhoneNumber
		{
		    // The as cast yields null instead of throwing when nothing is stored or the stored
		    // value is of another type; NotNullValidator then reports such a null as invalid.
		    get
		    {
				return this[PhoneNumberPropertyName] as PhoneNumber;
			}
            set
            {
                this[PhoneNumberPropertyName] = value;
            }
		}
		

		#region overrides

		/// <summary>
		/// Keeps the PttStartCall identity while assigning the given instance Guid; called by
		/// OnCreateSet.
		/// </summary>
		protected PttStartCallSettings(Guid identity)
			: base(identity, ServiceIdentity.PttStartCall)
		{ }
		
		
		protected PttStartCallSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) 
		{ }

        /// <summary>
        /// Creates a new instance of this class from the serialized info.
        /// </summary>
        /// <param name="identity">The Guid that represents the created settings object identity.</param>
        /// <returns>A new instance of this class.</returns>
        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new PttStartCallSettings(identity);
        }

		#endregion
			
	}
}
