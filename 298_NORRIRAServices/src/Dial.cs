/*
 * Declares the Dial voice service by binding a dial executer interface, the plain session result
 * and the dial settings types into the generic service base. It also carries licensing, service
 * description, identity and toolbox image metadata.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("DialServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof(DialSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.Dial)]
    [ServiceIdentity(ServiceIdentity.Dial)]
    [ToolboxBitmap(typeof(ResourceFinder), Dial.Bitmap)]
    public class Dial : ConcreteService<IDialExecuter, SessionResult, DialSettings, DialSettingsParameters>
    {
        /// <summary>
        /// This image resource name is also reused by HangUp and Pesq, so changing it changes their
        /// icons too.
        /// </summary>
        public const string Bitmap = "ServicesVoiceCon.png";

        public Dial(IDialExecuter[] dialExecuter,
                    Identity providerInstanceIdentity,
                    ServiceSessionFactory sessionFactory,
                    IServiceManager manager)
            : base(dialExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }

        protected override int ServiceMaxConcurrentSessions
        {
            // Overrides the base's session limit with a fixed value of one; the base decides how
            // that value is applied.
            get { return 1; }
        }
    }
}
