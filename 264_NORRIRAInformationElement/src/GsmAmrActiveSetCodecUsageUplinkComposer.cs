/*
 * Uplink counterpart of the downlink composer: Create records and sends a new codec-usage element
 * built from a timestamp and percentages. CreateOutOfContext sends a value-less element only after
 * a Create whose element reports InContext, and it tracks the latest element sent by either
 * method.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.GsmAmrActiveSetCodecUsageUplink)]
    public abstract class GsmAmrActiveSetCodecUsageUplinkComposer : Composer
    {
        private GsmAmrActiveSetCodecUsageUplink LatestGsmAmrActiveSetCodecUsageUplink
        {
            get;
            set;
        }

        protected void Create(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.LatestGsmAmrActiveSetCodecUsageUplink = new GsmAmrActiveSetCodecUsageUplink(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestGsmAmrActiveSetCodecUsageUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Null means no element has been sent yet, so there is no context to leave and nothing
            // is sent.
            if (this.LatestGsmAmrActiveSetCodecUsageUplink != null)
            {
                // Only a latest element that reports InContext leads to a value-less element being
                // built, stored and sent.
                if (this.LatestGsmAmrActiveSetCodecUsageUplink.InContext)
                {
                    this.LatestGsmAmrActiveSetCodecUsageUplink = new GsmAmrActiveSetCodecUsageUplink(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestGsmAmrActiveSetCodecUsageUplink);
                }
            }
        }
    }
}
