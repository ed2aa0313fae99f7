/*
 * Registers the UDP service in the IP service category. As with the MMS service, execution comes
 * from the generic base, and this class only forwards its constructor arguments and wraps each
 * UdpSessionResult in a UdpExecutionSummary.
 */
using System.ComponentModel;
using System.Drawing;

using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;

using NORRIRA.IdentityRepository;

using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services.Properties;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
    [ServiceIdentityLicense(ServiceIdentity.Udp)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentity(ServiceIdentity.Udp)]
    [Service("UdpServiceDescription", typeof(Resources)
            , ServiceCategories.IP, typeof(UdpSettings))]
    public class Udp : ConcreteService<IUdpExecuter, UdpSessionResult, UdpSettings, UdpSettings>
    {
        public const string Bitmap = "ServicesIPCon.png";

        /// <summary>
        /// Each argument is passed to the base unchanged, with null as the final base argument, the
        /// same as the MMS service does.
        /// </summary>
        public Udp(IUdpExecuter[] udpExecuter
            , Identity providerInstanceIdentity
            , ServiceSessionFactory sessionFactory
            , IServiceManager manager)
            : base(udpExecuter
            , providerInstanceIdentity
            , sessionFactory
            , manager
            , null) { }

        /// <summary>
        /// Overrides the base hook to supply the UDP-specific summary type.
        /// </summary>
        protected override NORRIRA.Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(UdpSessionResult result)
        {
            return new UdpExecutionSummary(result);
        }
    }


}
