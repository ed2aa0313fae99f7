/*
 * Base for composers of EpsDrxShortCycleTimer elements. It remembers the last element created and
 * sends a new one only when the byte reading changes, or when an in-context element must be
 * followed by one with no value. Subclasses drive it through CreateIfChanged and
 * CreateOutOfContext.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElements.EpsDrxShortCycleTimer)]
    public abstract class EpsDrxShortCycleTimerComposer : Composer
    {
        protected EpsDrxShortCycleTimer LatestEpsDrxShortCycleTimer { get; private set; }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This does nothing before the first send or after an out-of-context element.
            if (LatestEpsDrxShortCycleTimer != null && LatestEpsDrxShortCycleTimer.InContext)
            {
                LatestEpsDrxShortCycleTimer = new EpsDrxShortCycleTimer(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsDrxShortCycleTimer);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // For example, with an in-context latest element of 4, a reading of 4 sends nothing. A
            // reading of 8 replaces the latest element and sends it.
            if (LatestEpsDrxShortCycleTimer == null || ! LatestEpsDrxShortCycleTimer.InContext || LatestEpsDrxShortCycleTimer.Value.CompareTo(value) != 0)
            {
                LatestEpsDrxShortCycleTimer = new EpsDrxShortCycleTimer(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsDrxShortCycleTimer);
            }
        }
    }
}
