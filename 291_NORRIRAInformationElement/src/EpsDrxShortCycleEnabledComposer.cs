/*
 * Base for composers of EpsDrxShortCycleEnabled elements. It sends a new element only when the
 * boolean reading changes, or sends a value-less one after an in-context element. Unlike some
 * sibling composers, it tests the latest element through the shared IsNotNullAndInContext helper
 * instead of inline null and InContext checks.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElements.EpsDrxShortCycleEnabled)]
    public abstract class EpsDrxShortCycleEnabledComposer : Composer
    {
        /// <summary>
        /// This is assigned only in the two methods below, right before each Send, and is null
        /// before the first one.
        /// </summary>
        protected EpsDrxShortCycleEnabled LatestEpsDrxShortCycleEnabled { get; private set; }
        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // If the helper's test fails, the || stops before Value is read. Otherwise true
            // against true sends nothing, and true against false sends.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsDrxShortCycleEnabled) || LatestEpsDrxShortCycleEnabled.Value.CompareTo(value) != 0)
            {
                LatestEpsDrxShortCycleEnabled = new EpsDrxShortCycleEnabled(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsDrxShortCycleEnabled);
            }
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The value-less element is sent only when the helper's test passes on the latest
            // element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsDrxShortCycleEnabled))
            {
                LatestEpsDrxShortCycleEnabled = new EpsDrxShortCycleEnabled(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsDrxShortCycleEnabled);
            }
        }
    }
}
