/*
 * Base for composers that emit HSPA serving-cell handover outcomes. Create sends a success event
 * carrying a ScramblingCode, and CreateFailure sends a valueless failure event, both stamped with
 * the given time and this composer's ProviderInstanceIdentity.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.HspaServingCellHandover)]
    [ComposesInformationElement(InformationElementIdentity.HspaServingCellHandoverFailure)]
    public abstract class HspaServingCellHandoverComposer : Composer
    {
        protected void Create(UtcTime utcTime, ScramblingCode value)
        {
            this.Send(new HspaServingCellHandover(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateFailure(UtcTime utcTime)
        {
            this.Send(new HspaServingCellHandoverFailure(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
