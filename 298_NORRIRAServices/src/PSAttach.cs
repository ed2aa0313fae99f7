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
	/// Defines the service PSAttach.
	/// </summary>
	[Service("PSAttachServiceDescription", typeof(Properties.Resources), ServiceCategories.IP,
		typeof(PSAttachSettings))]
	[ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
	[ServiceIdentityLicense(ServiceIdentity.PSAttach)]
	[LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[ServiceIdentity(ServiceIdentity.PSAttach)]
	public class PSAttach : ConcreteService<IPSAttachExecuter, ServiceModel.SessionResult, PSAttachSettings, PSAttachSettings>
	{
		/// <summary>
		/// The file name of the bitmap associated with the service.
		/// </summary>
		public const string Bitmap = "ServicesIPCon.png";

		/// <summary>
		/// Initializes a new instance of the <see cref="PSAttach"/> class.
		/// </summary>
		/// <param name="attachExecuter">The service executers.</param>
		/// <param name="providerInstanceIdentity">The instance identity of the service provider in the NORRIRA Investigation system.</param>
		/// <param name="sessionFactory">The session factory of the service manager.</param>
		/// <param name="manager">The service manager of the NORRIRA Investigation system.</param>
		public PSAttach(IPSAttachExecuter[] attachExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager) : 
			base(attachExecuter, providerInstanceIdentity, sessionFactory, manager, null) 
		{
		}
	}
}
