/*
 * Tracks the last code-number element this composer sent and sends a new one only when something
 * changes. Derived composers call CreateIfChanged with each list of nullable values, and call
 * CreateOutOfContext once those values stop applying. Both paths store the new element in
 * LatestTdscdmaPhysicalChannelCodeNumber before passing it to Send, so the next comparison runs
 * against the element sent last.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using System;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaPhysicalChannelCodeNumber)]
    public abstract class TdscdmaPhysicalChannelCodeNumberComposer : Composer
    {
        private TdscdmaPhysicalChannelCodeNumber m_latestTdscdmaPhysicalChannelCodeNumber;

        protected TdscdmaPhysicalChannelCodeNumber LatestTdscdmaPhysicalChannelCodeNumber
        {
            get { return m_latestTdscdmaPhysicalChannelCodeNumber; }
            private set { m_latestTdscdmaPhysicalChannelCodeNumber = value; }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Returns without sending when nothing has been sent yet or when the last element is
            // already out of context.
            if (LatestTdscdmaPhysicalChannelCodeNumber == null || !LatestTdscdmaPhysicalChannelCodeNumber.InContext)
            {
                return;
            }

            LatestTdscdmaPhysicalChannelCodeNumber = new TdscdmaPhysicalChannelCodeNumber(
                utcTime, 
                ProviderInstanceIdentity);

            Send(LatestTdscdmaPhysicalChannelCodeNumber);
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<int?> value)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaPhysicalChannelCodeNumber))
            {
                // SequenceEqual compares items in order, so [1, null, 3] matches [1, null, 3] but
                // not [3, null, 1]; a match returns without sending.
                if (LatestTdscdmaPhysicalChannelCodeNumber.Value.SequenceEqual(value))
                {
                    return;
                }
            }

            // Reached on the first call, after an out-of-context element, or when the list
            // differs, because the comparison is skipped or fails in those cases.
            LatestTdscdmaPhysicalChannelCodeNumber = new TdscdmaPhysicalChannelCodeNumber(
                utcTime,
                ProviderInstanceIdentity,
                value);

            Send(LatestTdscdmaPhysicalChannelCodeNumber);
        }
    }
}
