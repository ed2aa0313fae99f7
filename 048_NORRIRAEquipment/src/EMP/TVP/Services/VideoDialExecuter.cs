using System;
using NORRIRA.Equipment.EMP.Products;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;


namespace NORRIRA.Equipment.EMP.TVP.Services
{
    /// <summary>
    /// Service TVP implementation.
    /// </summary>
    public class VideoDialExecuter : TvpServiceExecuterBase<VideoDialSettings, SessionResult>, IVideoDialExecuter
    {
        private IProduct product;

        public override SessionResult Start(SessionContext<VideoDialSettings> sessionContext)
        {
            using (var serviceExecuterSession = new VideoDialExecuterSession(sessionContext, TvpChannel, Synchronizer, product))
            {
                return serviceExecuterSession.Start(sessionContext);
            }
        }
        internal VideoDialExecuter(Identity instanceIdentity, TVPChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer, IProduct product)
            : base(instanceIdentity, channel, synchronizer, (ServiceIdentity)ServiceType.VideoDial)
        {
            if (product == null)
                throw new ArgumentNullException(Resources.ArgumentNotSpecified);
            this.product = product;
        }
    }
}
