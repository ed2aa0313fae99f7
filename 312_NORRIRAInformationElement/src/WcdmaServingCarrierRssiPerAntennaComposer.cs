/*
 * Base for composers that publish the per-antenna serving-carrier RSSI element. Subclasses call
 * Create for each new set of antenna readings and CreateOutOfContext when the readings stop
 * applying, and both methods record what they send.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna)]
    public abstract class WcdmaServingCarrierRssiPerAntennaComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            LatestWcdmaServingCarrierRssiPerAntenna = new WcdmaServingCarrierRssiPerAntenna(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaServingCarrierRssiPerAntenna);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, while the record is still null, or when the
            // last element fails the in-context check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCarrierRssiPerAntenna))
            {
                LatestWcdmaServingCarrierRssiPerAntenna = new WcdmaServingCarrierRssiPerAntenna(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaServingCarrierRssiPerAntenna);
            }
        }

        protected WcdmaServingCarrierRssiPerAntenna LatestWcdmaServingCarrierRssiPerAntenna { get; private set; }
    }
}
