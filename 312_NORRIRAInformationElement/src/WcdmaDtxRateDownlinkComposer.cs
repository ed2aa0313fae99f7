/*
 * Builds WcdmaDtxRateDownlink elements from percentages a subclass supplies, sends each one and
 * remembers the last. Create sends every value without comparing it to the previous one.
 * CreateOutOfContext sends an element without a value only when the latest element exists and is
 * in context, so it sends nothing before any Create.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaDtxRateDownlink)]
    public abstract class WcdmaDtxRateDownlinkComposer : Composer
    {
        private WcdmaDtxRateDownlink latestWcdmaDtxRateDownlink;

        protected WcdmaDtxRateDownlinkComposer()
        { }

        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            // Stored before sending so CreateOutOfContext can later decide whether this element is
            // still in context.
            LatestWcdmaDtxRateDownlink = new WcdmaDtxRateDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaDtxRateDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaDtxRateDownlink))
            {
                // Built without a value. It becomes the latest element, so the next call's guard
                // tests it.
                LatestWcdmaDtxRateDownlink = new WcdmaDtxRateDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaDtxRateDownlink);
            }
        }

        protected WcdmaDtxRateDownlink LatestWcdmaDtxRateDownlink
        {
            get { return latestWcdmaDtxRateDownlink; }
            private set { latestWcdmaDtxRateDownlink = value; }
        }
    }
}
