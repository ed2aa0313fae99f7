using System.ComponentModel;
using System.Drawing;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Data;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.Services
{
    /// <summary>
    /// Specifies service which performs attach operation.
    /// </summary>
    [ServiceIdentity(ServiceIdentity.NetworkConnect)]
    [ServiceIdentityLicense(ServiceIdentity.NetworkConnect)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ToolboxBitmap(typeof(ResourceFinder), NetworkConnect.Bitmap)]
    [Service("NetworkConnectServiceDescription", typeof(Resources), Domain.ServiceModel.ServiceCategories.IP, typeof(NetworkConnectSettings))]
    public class NetworkConnect : ConcreteService<INetworkConnectExecuter, NetworkConnectSessionResult, NetworkConnectSettings, NetworkConnectSettings>
    {
        /// <summary>
        /// The service icon. Represented with the file name.
        /// </summary>
        public const string Bitmap = "ServicesIPCon.png";

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnect"/> class.
        /// </summary>
        /// <param name="networkConnectExecuter">The object that implements NETWORK CONNECT.</param>
        /// <param name="providerInstanceIdentity">The provider instance identity.</param>
        /// <param name="sessionFactory">The service session factory.</param>
        /// <param name="manager">The manager.</param>
        public NetworkConnect(INetworkConnectExecuter[] networkConnectExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, Domain.ServiceModel.IServiceManager manager)
            : base(networkConnectExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        /// <summary>
        /// Gets specified implementation of execution summary for successful service execution.
        /// </summary>
        /// <param name="result">The result of service execution.</param>
        /// <returns>A specified execution summary instance.</returns>
        protected override Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(NetworkConnectSessionResult result)
        {
            return new NetworkConnectExecutionSummary(result);
        }
    }
}
