/*
 * Declares the HangUp voice service, which feeds an array of hang-up executers and the session
 * plumbing into the generic service base and carries licensing, description, identity and toolbox
 * image metadata. Unlike Dial, it does not override the concurrent session limit.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("HangUpServiceDescription", typeof(Resources), ServiceCategories.Voice, typeof(HangUpSettings))]
  [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.HangUp)]
    [ServiceIdentity(ServiceIdentity.HangUp)]
  [ToolboxBitmap(typeof(ResourceFinder), HangUp.Bitmap)]
    public class HangUp : ConcreteService<IHangUpExecuter, SessionResult, HangUpSettings, HangUpSettingsParameters>
    {
        /// <summary>
        /// Shares Dial's image, so both voice services show the same toolbox icon.
        /// </summary>
        public const string Bitmap = Dial.Bitmap;
        public HangUp(IHangUpExecuter[] hangUpExecuter,
                      Identity providerInstanceIdentity,
                      ServiceSessionFactory sessionFactory,
                      IServiceManager manager)
            : base(hangUpExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }
    }
}
