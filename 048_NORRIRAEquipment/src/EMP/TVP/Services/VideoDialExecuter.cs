/*
 * Exposes the video dial service of a TVP channel: each Start call builds a fresh
 * VideoDialExecuterSession from the channel, synchronizer and product held here, runs it, and
 * disposes it once its result is returned or an exception leaves it.
 */
using System;
using NORRIRA.Equipment.EMP.Products;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;


namespace NORRIRA.Equipment.EMP.TVP.Services
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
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
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.VideoDial)
        {
            // A null product is rejected at construction because each session passes it to the AT
            // handler when dialing.
            if (product == null)
                throw new ArgumentNullException(Resources.ArgumentNotSpecified);
            this.product = product;
        }
    }
}
