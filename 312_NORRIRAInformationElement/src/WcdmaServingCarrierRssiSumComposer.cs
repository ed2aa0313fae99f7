/*
 * Base for composers that publish the serving-carrier RSSI sum. Subclasses call Create with each
 * new strength and CreateOutOfContext when it stops applying, and both record the element they
 * send in LatestWcdmaServingCarrierRssiSum.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiSum)]
    public abstract class WcdmaServingCarrierRssiSumComposer : Composer
    {
        protected void Create(UtcTime utcTime, ReceivedSignalStrength value)
        {
            // Recorded before Send so the subclass and the next CreateOutOfContext see this
            // element.
            LatestWcdmaServingCarrierRssiSum = new WcdmaServingCarrierRssiSum(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaServingCarrierRssiSum);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips sending when nothing has been recorded yet or the last element fails the
            // in-context check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCarrierRssiSum))
            {
                LatestWcdmaServingCarrierRssiSum = new WcdmaServingCarrierRssiSum(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaServingCarrierRssiSum);
            }
        }

        protected WcdmaServingCarrierRssiSum LatestWcdmaServingCarrierRssiSum { get; private set; }
    }
}
