/*
 * Defines the social-network service in the IP category, configured through attributes and built
 * on ConcreteService with SocialNetworkSessionResult as its result type. When a session finishes,
 * the OnExecutionSummary override wraps the result in a SocialNetworkExecutionSummary. That
 * summary copies payload, transfer time and throughput from the result's Transfer.
 */
using myLicenseProvider = NORRIRA.Domain.License.LicenseProvider;
using System.Drawing;

using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [System.ComponentModel.LicenseProvider(typeof(myLicenseProvider))]
    [ToolboxBitmap(typeof(ServiceModel.Resources.ResourceFinder), Bitmap)]
    [ServiceIdentityLicense(ServiceIdentity.SocialNetwork)]
    [Service("SocialNetworkServiceDescription", typeof(Properties.Resources), ServiceCategories.IP, typeof(SocialNetworkSettings))]
    [ServiceIdentity(ServiceIdentity.SocialNetwork)]
    public class SocialNetwork : ConcreteService<ISocialNetworkExecuter, SocialNetworkSessionResult, SocialNetworkSettings, SocialNetworkSettings>
    {
        // ReSharper disable once MemberCanBeProtected.Global
        public const string Bitmap = "ServicesIPCon.png";

        /// <summary>
        /// Passes its executers and collaborators to the base unchanged, with null as the final
        /// argument.
        /// </summary>
        public SocialNetwork(ISocialNetworkExecuter[] socialNetworkExecuter, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(socialNetworkExecuter, providerInstanceIdentity, sessionFactory, manager, null) { }

        /// <summary>
        /// A null result throws ArgumentNullException from the DataServiceExecutionSummaryBase
        /// constructor.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(SocialNetworkSessionResult result)
        {
            return new SocialNetworkExecutionSummary(result);
        }
    }
}
