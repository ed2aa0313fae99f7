/*
 * Base for composers of EpsDrxRetransmissionTimer elements. It keeps the last element it created
 * and sends a new one only in two cases: when the byte reading differs from an in-context latest
 * element, or when a value-less element must follow an in-context one. Derived composers pass each
 * reading to CreateIfChanged and call CreateOutOfContext when no reading applies.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElements.EpsDrxRetransmissionTimer)]
    public abstract class EpsDrxRetransmissionTimerComposer : Composer
    {
        /// <summary>
        /// Only the two methods below assign it, each time just before Send, so it is null until
        /// the first element is created.
        /// </summary>
        protected EpsDrxRetransmissionTimer LatestEpsDrxRetransmissionTimer { get; private set; }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // There is nothing to close when nothing was sent yet or the latest element is not in
            // context, so the call returns without sending.
            if (LatestEpsDrxRetransmissionTimer == null || ! LatestEpsDrxRetransmissionTimer.InContext)
            {
                return;
            }
            // The two-argument constructor builds an element with a time and a provider but no
            // value.
            LatestEpsDrxRetransmissionTimer = new EpsDrxRetransmissionTimer(utcTime, ProviderInstanceIdentity);
            Send(LatestEpsDrxRetransmissionTimer);
        }
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // This skips duplicates. With an in-context latest element of 5, a reading of 5 sends
            // nothing, while a reading of 6 sends. Any reading after null or an out-of-context
            // element also sends.
            if (LatestEpsDrxRetransmissionTimer != null && LatestEpsDrxRetransmissionTimer.InContext && LatestEpsDrxRetransmissionTimer.Value.CompareTo(value) == 0)
            {
                return;
            }
            LatestEpsDrxRetransmissionTimer = new EpsDrxRetransmissionTimer(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsDrxRetransmissionTimer);
        }
    }
}
