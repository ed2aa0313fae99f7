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
	/// Defines the service PreambleScan.
	/// </summary>
	[ServiceIdentity(ServiceIdentity.PreambleScan)]
	[Service("PreambleScanServiceDescription", typeof(Properties.Resources), ServiceCategories.Scan,
		typeof(PreambleScanSettings))]
	[ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
	[ServiceIdentityLicense(ServiceIdentity.PreambleScan)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	public class PreambleScan : PilotScanBase<IPreambleScanExecuter, ServiceModel.SessionResult, PreambleScanSettings, PreambleScanSettings>
	{
		/// <summary>
		/// The file name of the bitmap associated with the service.
		/// </summary>
		public const string Bitmap = "ServicesScanCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="PreambleScan"/> class.
		/// </summary>
		/// <param name="serviceExecuter">The service executers.</param>
		/// <param name="providerInstanceIdentity">The instance identity of the service provider in the NORRIRA Investigation system.</param>
		/// <param name="sessionFactory">The session factory of the service manager.</param>
		/// <param name="manager">The service manager of the NORRIRA Investigation system.</param>
		public PreambleScan(IPreambleScanExecuter[] serviceExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : 
			base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager) 
		{
		}
	}
}
