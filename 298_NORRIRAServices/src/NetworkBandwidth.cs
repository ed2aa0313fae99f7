/*
 * Registers a network bandwidth measurement service: the class attributes tie it to the IP service
 * category, its settings type, a license identity and a toolbox image, while execution comes from
 * the generic ConcreteService base parameterized with the executor interface, result and settings
 * types. The constructor passes its arguments through with null as the last base argument, and
 * OnExecutionSummary wraps each finished result in a NetworkBandwidthExecutionSummary.
 */
using System;
using System.CodeDom;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using NORRIRA.Business;
using NORRIRA.ServiceModel;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
	/// <summary>
	/// Defines a service whose objective is to measure the network bandwidth.
	/// </summary>
    [Serializable]
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [CLSCompliant(false)]
    [Service("NetworkBandwidthDescription", typeof(Resources), ServiceCategories.IP, typeof(NetworkBandwidthSettings))]
    [ServiceIdentityLicense(ServiceIdentity.NetworkBandwidth)]
    [ServiceIdentity(ServiceIdentity.NetworkBandwidth)]
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]    
	public class NetworkBandwidth : ConcreteService<INetworkBandwidthExecutor, NetworkBandwidthSessionResult, NetworkBandwidthSettings, NetworkBandwidthSettings>
    {
        /// <summary>
        /// Resource name of the toolbox image; it must be a compile-time constant because the
        /// ToolboxBitmap attribute on the class uses it.
        /// </summary>
        public const String Bitmap = "ServicesIPCon.png";

        public NetworkBandwidth(INetworkBandwidthExecutor[] executor, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(executor, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(NetworkBandwidthSessionResult result)
        {
            return new NetworkBandwidthExecutionSummary(result);                    
        }
    }
}
