using System;
using System.Drawing;
using NORRIRA.Services.Properties;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.ServiceModel;


namespace NORRIRA.Services
{
	/// <summary>
	/// A service for performing a SIP Unregistration.
	/// </summary>
	[ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), SipUnregister.Bitmap)]
	[System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
	[ServiceIdentityLicense(ServiceIdentity.SipUnregister)]
	[ServiceIdentity(ServiceIdentity.SipUnregister)]
	[Service("SipUnregisterServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof(SipUnregisterSettings))]
	public class SipUnregister : ConcreteService<ISipUnregisterExecuter, SessionResult, SipUnregisterSettings, SipUnregisterSettings>
	{
		/// <summary>
		/// The symbol image used to represent this service in toolbars.
		/// </summary>
		public const string Bitmap = "ServicesIPCon.png";


		/// <summary>
		/// Initializes a new instance of the <see cref="SipUnregister"/> class.
		/// </summary>
		/// <param name="SipUnregisterExecuter">The <see cref="ISipUnregisterExecuter"/> implementation.</param>
		/// <param name="providerInstanceIdentity">The identity of the service provider instance.</param>
		/// <param name="sessionFactory">The session factory instance.</param>
		/// <param name="manager">The manager of the service containing this instance.</param>
		/// <exception cref="ArgumentNullException"><paramref name="SipUnregisterExecuter"/>, <paramref name="providerInstanceIdentity"/>
		/// or <paramref name="sessionFactory"/> is <see langword="null"/>.</exception>
		public SipUnregister(ISipUnregisterExecuter[] SipUnregisterExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
			: base(SipUnregisterExecuter, providerInstanceIdentity, sessionFactory, manager, null)
		{
		}
	}
}
