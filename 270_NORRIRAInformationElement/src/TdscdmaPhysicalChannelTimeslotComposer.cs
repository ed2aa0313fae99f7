/*
 * Base for composers of the Tdscdma physical channel timeslot element. Subclasses call these
 * helpers, which build a new element, store it as the latest one and pass it to Send. Both helpers
 * test that stored element, so it decides whether anything is sent.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelTimeslotMeasurement)]
    public abstract class TdscdmaPhysicalChannelTimeslotComposer : Composer
    {
        /// <summary>
        /// The last element sent by either helper, which stays null until the first send.
        /// </summary>
        protected TdscdmaPhysicalChannelTimeslot LatestTdscdmaPhysicalChannelTimeslot { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No element is built when none has been sent yet or when the latest one is not
            // InContext.
            if (LatestTdscdmaPhysicalChannelTimeslot != null && LatestTdscdmaPhysicalChannelTimeslot.InContext)
            {
                LatestTdscdmaPhysicalChannelTimeslot = new TdscdmaPhysicalChannelTimeslot(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaPhysicalChannelTimeslot);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<int> value)
        {
            // Sends when there is no latest element, when the latest is not InContext, or when
            // CompareEnumerables gives a nonzero result for its Value against the new list. A list
            // that compares equal to an InContext latest element is dropped.
            if (LatestTdscdmaPhysicalChannelTimeslot == null || !LatestTdscdmaPhysicalChannelTimeslot.InContext || ListComparer.CompareEnumerables(LatestTdscdmaPhysicalChannelTimeslot.Value, value) != 0)
            {
                LatestTdscdmaPhysicalChannelTimeslot = new TdscdmaPhysicalChannelTimeslot(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaPhysicalChannelTimeslot);
            }
        }
    }
}
