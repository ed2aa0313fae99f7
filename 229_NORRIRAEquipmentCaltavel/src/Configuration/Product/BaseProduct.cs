/*
 * Base for product profiles that configure the channels of one equipment model. Configure picks
 * the matching overload from the channel's runtime type. Each overload returns false by default,
 * so a profile accepts only the channel kinds it overrides. Each profile carries the identity used
 * to find it and a service provider type, both set once in the constructor.
 */
namespace NORRIRA.Equipment.Caltavel.Configuration.Product
{
	#region Using Directives

	using NORRIRA.Business;
	using NORRIRA.Equipment.Caltavel.Executers;
	using NORRIRA.Equipment.Caltavel.LogBuilders;
	using NORRIRA.Equipment.Caltavel.Messages;
	using NORRIRA.Equipment.Caltavel.Port;
	using NORRIRA.Equipment.Caltavel.Settings;
	using NORRIRA.IdentityRepository;

	#endregion Using Directives

	public abstract class BaseProduct : IProduct
	{
		private CaltavelSettings m_caltavelSettings;
		private Identity m_identity;
		private System.Type m_serviceProviderType;

		protected abstract TechnologyCollection Technologies { get; }

		public bool Configure(object value)
		{
			// The scan type is tested first; any object that is neither channel type gets false.
			if (value is CaltavelScanChannel)
			{
				return ConfigureCaltavelChannel(value as CaltavelScanChannel);
			}
			else if (value is CaltavelPositionChannel)
			{
				return ConfigureCaltavelChannel(value as CaltavelPositionChannel);
			}

			return false;
		}

		public abstract bool IsKindOf(string model);

		protected virtual bool ConfigureCaltavelChannel(CaltavelScanChannel CaltavelChannel)
		{
			return false;
		}

		protected virtual bool ConfigureCaltavelChannel(CaltavelPositionChannel CaltavelChannel)
		{
			return false;
		}

		/// <summary>
		/// Default hook that does nothing; no call to it appears in this code.
		/// </summary>
		protected virtual void ConfigureSettings(CaltavelSettings CaltavelSettings)
		{
		}

		public CaltavelSettings Settings
		{
			// Profiles can read the settings, but outside code can only assign them.
			protected get => m_caltavelSettings;
			set => m_caltavelSettings = value;
		}

		public Identity Identity
		{
			get => m_identity;
			private set => m_identity = value;
		}

		public System.Type ServiceProviderType
		{
			get => m_serviceProviderType;
			private set => m_serviceProviderType = value;
		}

		protected BaseProduct(Identity identity, System.Type serviceProviderType)
		{
			Identity = identity;
			ServiceProviderType = serviceProviderType;
		}
	}
}
