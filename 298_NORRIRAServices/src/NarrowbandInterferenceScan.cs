using System.ComponentModel;
using System.Drawing;

namespace NORRIRA.Services
{
	using Domain.License;
	using Domain.ServiceModel;

	using IdentityRepository;

	using ServiceModel;
	using ServiceModel.Resources;

	using Settings;


	/// <summary>
	/// Defines the service NarrowbandInterferenceScan.
	/// </summary>
	[ServiceIdentity(ServiceIdentity.NarrowbandInterferenceScan)]
	[Service("NarrowbandInterferenceScanServiceDescription", typeof(Properties.Resources), ServiceCategories.Scan,
		typeof(NarrowbandInterferenceScanSettings))]
	[ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
	[ServiceIdentityLicense(ServiceIdentity.NarrowbandInterferenceScan)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	public class NarrowbandInterferenceScan : ScanBase<INarrowbandInterferenceScanExecuter, ServiceModel.SessionResult, NarrowbandInterferenceScanSettings, NarrowbandInterferenceScanSettings>
	{
		/// <summary>
		/// The file name of the bitmap associated with the service.
		/// </summary>
		public const string Bitmap = "ServicesScanCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="NarrowbandInterferenceScan"/> class.
		/// </summary>
		/// <param name="serviceExecuter">The service executers.</param>
		/// <param name="providerInstanceIdentity">The instance identity of the service provider in the NORRIRA Investigation system.</param>
		/// <param name="sessionFactory">The session factory of the service manager.</param>
		/// <param name="manager">The service manager of the NORRIRA Investigation system.</param>
		public NarrowbandInterferenceScan(INarrowbandInterferenceScanExecuter[] serviceExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : 
			base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager) 
		{
		}

		/// <summary>
		/// Settings for this scan are fixed to a single channel, whatever the executer reports, and
		/// channel filtering is handed to the executer.
		/// </summary>
		protected override NarrowbandInterferenceScanSettings OnCreateScanSettings(INarrowbandInterferenceScanExecuter executer)
		{
			var settings = base.OnCreateScanSettings(executer);
			// Without an executer there is no filter to attach, so the base settings are returned
			// unchanged.
			if (settings != null && executer != null)
			{
				settings.MaxNumberOfSelectedBandChannels = 1;
				// Called only after the cap is set, so the sets it updates see the one-channel
				// limit.
				settings.UpdateSets();
				// The executer's handler is attached last, after the sets are in place.
				settings.OnFilterChannels = executer.OnFilterChannels;
			}
			return settings;
		}
	}
}
