/*
 * Base for composers of EpsDrxShortCycle elements. It sends a new element only when the int
 * reading changes, or when an in-context element has to be followed by one without a value.
 * Derived composers feed readings through CreateIfChanged and call CreateOutOfContext when none
 * apply.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElements.EpsDrxShortCycle)]
    public abstract class EpsDrxShortCycleComposer : Composer
    {
        /// <summary>
        /// Only this class's methods assign it, and each does so right before Send.
        /// </summary>
        protected EpsDrxShortCycle LatestEpsDrxShortCycle { get; private set; }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // This acts only on an existing in-context element. With a null or out-of-context
            // latest element, the call does nothing.
            if (LatestEpsDrxShortCycle != null && LatestEpsDrxShortCycle.InContext)
            {
                LatestEpsDrxShortCycle = new EpsDrxShortCycle(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsDrxShortCycle);
            }
        }
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // For example, with an in-context latest element of 640, a reading of 640 sends
            // nothing. A reading of 320 sends a new element and makes it the latest.
            if (LatestEpsDrxShortCycle == null || ! LatestEpsDrxShortCycle.InContext || LatestEpsDrxShortCycle.Value.CompareTo(value) != 0)
            {
                LatestEpsDrxShortCycle = new EpsDrxShortCycle(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsDrxShortCycle);
            }
        }
    }
}
