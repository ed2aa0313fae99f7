using System.Drawing;
using NORRIRA.Services.Properties;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Services
{
	/// <summary>
	/// Represents a code domain scan service.
	/// </summary>
	[ServiceIdentity(ServiceIdentity.CodeDomainScan)]
	[System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[ServiceIdentityLicense(ServiceIdentity.CodeDomainScan)]
	[Service("CodeDomainScanServiceDescription", typeof(Resources), ServiceCategories.Scan, typeof(CodeDomainScanSettings))]
	[ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), CodeDomainScan.Bitmap)]
	public class CodeDomainScan : ScanBase<ICodeDomainScanExecuter, SessionResult, CodeDomainScanSettings, CodeDomainScanSettings>
	{
		/// <summary>
		/// The symbol image used to represent this service in toolbars.
		/// </summary>
		public const string Bitmap = "ServicesScanCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="CodeDomainScan"/> class.
		/// </summary>
		/// <param name="serviceExecuter">The service executer.</param>
		/// <param name="providerInstanceIdentity">The identity of the service provider instance.</param>
		/// <param name="sessionFactory">The session factory instance.</param>
		/// <param name="manager">The manager of the service containing this instance.</param>
		public CodeDomainScan(ICodeDomainScanExecuter[] serviceExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
			: base(serviceExecuter, providerInstanceIdentity, sessionFactory, manager)
		{
		}
	}

}
