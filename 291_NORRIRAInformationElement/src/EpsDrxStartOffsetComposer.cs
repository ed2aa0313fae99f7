/*
 * Base for composers of EpsDrxStartOffset elements. A new element goes out only when the int
 * reading differs from the last in-context one. A value-less element follows an in-context one
 * when CreateOutOfContext is called.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElements.EpsDrxStartOffset)]
    public abstract class EpsDrxStartOffsetComposer : Composer
    {
        protected EpsDrxStartOffset LatestEpsDrxStartOffset { get; private set; }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If the latest element is null or already out of context, nothing is sent.
            if (LatestEpsDrxStartOffset != null && LatestEpsDrxStartOffset.InContext)
            {
                LatestEpsDrxStartOffset = new EpsDrxStartOffset(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsDrxStartOffset);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // For example, with an in-context latest element of 0, a reading of 0 sends nothing,
            // while a reading of 2559 sends.
            if (LatestEpsDrxStartOffset == null || ! LatestEpsDrxStartOffset.InContext || LatestEpsDrxStartOffset.Value.CompareTo(value) != 0)
            {
                LatestEpsDrxStartOffset = new EpsDrxStartOffset(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsDrxStartOffset);
            }
        }
    }
}
