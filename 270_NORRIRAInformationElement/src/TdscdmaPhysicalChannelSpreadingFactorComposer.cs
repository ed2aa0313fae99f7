/*
 * Keeps the last spreading-factor element this composer sent and sends a new one only when the
 * list of nullable integers changes. Derived composers call CreateIfChanged with each list and
 * call CreateOutOfContext when it stops applying. Each path stores the new element before Send, so
 * the next comparison uses the element sent last.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelSpreadingFactor)]
    public abstract class TdscdmaPhysicalChannelSpreadingFactorComposer : Composer
    {
        private TdscdmaPhysicalChannelSpreadingFactor m_latestTdscdmaPhysicalChannelSpreadingFactor;

        protected TdscdmaPhysicalChannelSpreadingFactor LatestTdscdmaPhysicalChannelSpreadingFactor
        {
            get { return m_latestTdscdmaPhysicalChannelSpreadingFactor; }
            private set { m_latestTdscdmaPhysicalChannelSpreadingFactor = value; }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Replaces only an existing element that is still in context; otherwise nothing is
            // sent.
            if (LatestTdscdmaPhysicalChannelSpreadingFactor != null && LatestTdscdmaPhysicalChannelSpreadingFactor.InContext)
            {
                LatestTdscdmaPhysicalChannelSpreadingFactor = new TdscdmaPhysicalChannelSpreadingFactor(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaPhysicalChannelSpreadingFactor);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<int?> value)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaPhysicalChannelSpreadingFactor))
            {
                // SequenceEqual matches item by item and in order: [4, null] equals [4, null] but
                // not [null, 4], and an equal list is not sent again.
                if (LatestTdscdmaPhysicalChannelSpreadingFactor.Value.SequenceEqual(value))
                {
                    return;
                }
            }

            // Reached on the first call, after an out-of-context element, or when the list
            // differs.
            LatestTdscdmaPhysicalChannelSpreadingFactor = new TdscdmaPhysicalChannelSpreadingFactor(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaPhysicalChannelSpreadingFactor);
        }
    }
}
