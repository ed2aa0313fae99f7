/*
 * Base for composers that publish the WcdmaServingCpichRscp element. Subclasses call Create for
 * each new reading and CreateOutOfContext when it stops applying, and both record what they send
 * in LatestWcdmaServingCpichRscp.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaServingCpichRscp)]
    public abstract class WcdmaServingCpichRscpComposer : Composer
    {
        protected void Create(UtcTime utcTime, ReceivedSignalCodePower value)
        {
            LatestWcdmaServingCpichRscp = new WcdmaServingCpichRscp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaServingCpichRscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, while the record is null, or when the last
            // element fails the in-context check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCpichRscp))
            {
                LatestWcdmaServingCpichRscp = new WcdmaServingCpichRscp(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaServingCpichRscp);
            }
        }

        protected WcdmaServingCpichRscp LatestWcdmaServingCpichRscp { get; private set; }
    }
}
