/*
 * Builds downlink codec-usage elements from a timestamp and a percentage collection, sends them,
 * and keeps the latest one sent so CreateOutOfContext can check it. CreateOutOfContext sends a
 * value-less element only when a previous element exists and reports InContext, so calling it
 * before any Create sends nothing.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.GsmAmrActiveSetCodecUsageDownlink)]
    public abstract class GsmAmrActiveSetCodecUsageDownlinkComposer : Composer
    {
        /// <summary>
        /// Holds the element most recently sent by either method; it stays null until the first
        /// send.
        /// </summary>
        private GsmAmrActiveSetCodecUsageDownlink LatestGsmAmrActiveSetCodecUsageDownlink
        {
            get;
            set;
        }

        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestGsmAmrActiveSetCodecUsageDownlink = new GsmAmrActiveSetCodecUsageDownlink(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestGsmAmrActiveSetCodecUsageDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Both checks are needed: when nothing was sent yet, or the latest element does not
            // report InContext, no element is built or sent.
            if (this.LatestGsmAmrActiveSetCodecUsageDownlink != null && this.LatestGsmAmrActiveSetCodecUsageDownlink.InContext)
            {
                this.LatestGsmAmrActiveSetCodecUsageDownlink = new GsmAmrActiveSetCodecUsageDownlink(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestGsmAmrActiveSetCodecUsageDownlink);
            }
        }
    }
}
