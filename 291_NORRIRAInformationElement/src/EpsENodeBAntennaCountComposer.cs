/*
 * Base for composers of EpsENodeBAntennaCount elements. It sends a new element only when the int
 * reading changes, and a value-less one after an in-context element. It checks the latest element
 * through the shared IsNotNullAndInContext helper.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElements.EpsENodeBAntennaCount)]
    public abstract class EpsENodeBAntennaCountComposer : Composer
    {
        /// <summary>
        /// This is assigned only in the two methods below, right before each Send.
        /// </summary>
        protected EpsENodeBAntennaCount LatestEpsENodeBAntennaCount { get; private set; }
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // If the helper's test fails, the || stops before Value is read. Otherwise a latest
            // value of 2 against a reading of 2 sends nothing, while a reading of 4 sends.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsENodeBAntennaCount) || LatestEpsENodeBAntennaCount.Value.CompareTo(value) != 0)
            {
                LatestEpsENodeBAntennaCount = new EpsENodeBAntennaCount(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsENodeBAntennaCount);
            }
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The value-less element is sent only when the helper's test passes on the latest
            // element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsENodeBAntennaCount))
            {
                LatestEpsENodeBAntennaCount = new EpsENodeBAntennaCount(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsENodeBAntennaCount);
            }
        }
    }
}
