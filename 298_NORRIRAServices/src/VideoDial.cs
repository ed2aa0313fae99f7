/*
 * Declares the VideoDial service in the video category. It hands its executers, provider identity,
 * session factory and manager to the generic service base unchanged, and carries licensing,
 * description, identity and toolbox image metadata with no overrides of its own.
 */
using System.ComponentModel;
using System.Drawing;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Resources = NORRIRA.Services.Properties.Resources;
using NORRIRA.Services.Settings;

namespace NORRIRA.Services
{
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [Service("VideoDialServiceDescription", typeof(Resources), ServiceCategories.Video, typeof(VideoDialSettings))]
    [NORRIRA.Domain.License.ServiceIdentityLicense(ServiceIdentity.VideoDial)]
    [ServiceIdentity(ServiceIdentity.VideoDial)]
    [ToolboxBitmap(typeof(ResourceFinder), VideoDial.Bitmap)]
    public class VideoDial : ConcreteService<IVideoDialExecuter, SessionResult, VideoDialSettings, VideoDialSettings>
    {
        /// <summary>
        /// Video icon resource; unlike HangUp and Pesq, this service does not share Dial's image.
        /// </summary>
        public const string Bitmap = "ServicesVideoCon.png";

        public VideoDial(IVideoDialExecuter[] videoDialExecuter,
                         Identity providerInstanceIdentity,
                         ServiceSessionFactory sessionFactory,
                         IServiceManager manager)
            : base(videoDialExecuter, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }
    }
}
