using System.ComponentModel;
using System.Drawing;

namespace NORRIRA.Services
{
	using Business;
	using Configuration;
	using Domain;
	using Domain.License;
	using Domain.ServiceModel;

	using IdentityRepository;

	using ServiceModel;
	using ServiceModel.Resources;

    using Settings;


	/// <summary>
	/// Defines the service EnhancedPowerScan.
	/// </summary>
	[Service("EnhancedPowerScanServiceDescription", typeof(Properties.Resources), ServiceCategories.Scan,
		typeof(EnhancedPowerScanSettings))]
	[ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
	[ServiceIdentityLicense(ServiceIdentity.EnhancedPowerScan)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[ServiceIdentity(ServiceIdentity.EnhancedPowerScan)]
	public class EnhancedPowerScan : ScanBase<IEnhancedPowerScanExecuter, ServiceModel.SessionResult, EnhancedPowerScanSettings, EnhancedPowerScanSettings>
	{
		/// <summary>
		/// The file name of the bitmap associated with the service.
		/// </summary>
		public const string Bitmap = "ServicesScanCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="EnhancedPowerScan"/> class.
		/// </summary>
		/// <param name="serviceExecuter">The service executers.</param>
		/// <param name="providerInstanceIdentity">The instance identity of the service provider in the NORRIRA Investigation system.</param>
		/// <param name="sessionFactory">The session factory of the service manager.</param>
		/// <param name="manager">The service manager of the NORRIRA Investigation system.</param>
		public EnhancedPowerScan(IEnhancedPowerScanExecuter[] serviceExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : 
			base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager) 
		{
		}

		/// <summary>
		/// Builds the settings for one executer. The channel cap is copied from that executer, so
		/// each executer's settings carry its own limit.
		/// </summary>
		protected override EnhancedPowerScanSettings OnCreateScanSettings(IEnhancedPowerScanExecuter executer)
		{
			var settings = base.OnCreateScanSettings(executer);
			// If the base creates no settings, nothing is adjusted and null is returned.
			if (settings != null)
			{
				// This cap is the inclusive upper bound that BandChannelDescriptors validates
				// against in EnhancedPowerScanSettings.
				settings.MaxNumberOfSelectedBandChannels = executer.MaxNumberOfSelectedChannels;
			}
			return settings;
		}
	}
}
