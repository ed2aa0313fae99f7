using System.ComponentModel;
using System.Drawing;
using NORRIRA.Domain.License;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Data;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Services
{
    /// <summary>
    /// Specifies service which performs detach operation.
    /// </summary>
        [ServiceIdentity(ServiceIdentity.NetworkDisconnect)]
        [ServiceIdentityLicense(ServiceIdentity.NetworkDisconnect)]
        [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
        [ToolboxBitmap(typeof(ResourceFinder), NetworkDisconnect.Bitmap)]
        [Service("NetworkDisconnectServiceDescription", typeof(Resources), Domain.ServiceModel.ServiceCategories.IP, typeof(NetworkDisconnectSettings))]
    public class NetworkDisconnect : ConcreteService<INetworkDisconnectExecuter, NetworkDisconnectSessionResult, NetworkDisconnectSettings, NetworkDisconnectSettings>
    {
        /// <summary>
        /// The service icon. Represented with the file name.
        /// </summary>
        public const string Bitmap = "ServicesIPCon.png";

        public NetworkDisconnect(INetworkDisconnectExecuter[] serviceExecuters, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(serviceExecuters, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        /// <summary>
        /// Gets specified implementation of execution summary for successful service execution.
        /// </summary>
        /// <param name="result">The result of service execution.</param>
        /// <returns>A specified execution summary instance.</returns>
        protected override Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(NetworkDisconnectSessionResult result)
        {
            return new NetworkDisconnectExecutionSummary(result);
        }
    }
}
