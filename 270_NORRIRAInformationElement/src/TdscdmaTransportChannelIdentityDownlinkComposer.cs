/*
 * Keeps the last identity-list element it sent, and sends a new one only when the list changes or
 * the context is lost. Subclasses pass a timestamp and a list to CreateIfChanged, which hands an
 * empty list to CreateOutOfContext. CreateOutOfContext sends an element without a value, and only
 * when the previous element was in context.
 */
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaTransportChannelIdentityDownlink)]
    public abstract class TdscdmaTransportChannelIdentityDownlinkComposer : Composer
    {
        private TdscdmaTransportChannelIdentityDownlink latestTdscdmaTransportChannelIdentityDownlink;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipping when nothing was sent yet, or when the last element is already out of
            // context, means repeated empty inputs send only one out-of-context element.
            if (LatestTdscdmaTransportChannelIdentityDownlink != null && LatestTdscdmaTransportChannelIdentityDownlink.InContext)
            {
                LatestTdscdmaTransportChannelIdentityDownlink = new TdscdmaTransportChannelIdentityDownlink(utcTime, this.ProviderInstanceIdentity);
                Send(LatestTdscdmaTransportChannelIdentityDownlink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<int> value)
        {
            if (value.Any())
            {
                // Sends when nothing was sent yet, when the last element is out of context, or
                // when ListComparer reports a nonzero difference between the stored list and the
                // new one.
                if (LatestTdscdmaTransportChannelIdentityDownlink == null || !LatestTdscdmaTransportChannelIdentityDownlink.InContext || ListComparer.CompareEnumerables(LatestTdscdmaTransportChannelIdentityDownlink.Value, value) != 0)
                {
                    // The element is stored before sending, so the next call compares against it.
                    LatestTdscdmaTransportChannelIdentityDownlink = new TdscdmaTransportChannelIdentityDownlink(utcTime, this.ProviderInstanceIdentity, value);
                    Send(LatestTdscdmaTransportChannelIdentityDownlink);
                }
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected TdscdmaTransportChannelIdentityDownlink LatestTdscdmaTransportChannelIdentityDownlink
        {
            get { return latestTdscdmaTransportChannelIdentityDownlink; }
            private set { latestTdscdmaTransportChannelIdentityDownlink = value; }
        }
    }
}
