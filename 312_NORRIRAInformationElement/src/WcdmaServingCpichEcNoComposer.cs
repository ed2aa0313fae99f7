/*
 * Base for composers that publish the WcdmaServingCpichEcNo element. Subclasses call Create for
 * each new EcNo and CreateOutOfContext when it stops applying, and both record what they send in
 * LatestWcdmaServingCpichEcNo.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaServingCpichEcNo)]
    public abstract class WcdmaServingCpichEcNoComposer : Composer
    {
        protected void Create(UtcTime utcTime, EcNo value)
        {
            LatestWcdmaServingCpichEcNo = new WcdmaServingCpichEcNo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaServingCpichEcNo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first Create, while the record is null, or when the last
            // element fails the in-context check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCpichEcNo))
            {
                LatestWcdmaServingCpichEcNo = new WcdmaServingCpichEcNo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaServingCpichEcNo);   
            }
        }

        protected WcdmaServingCpichEcNo LatestWcdmaServingCpichEcNo { get; private set; }
    }
}
