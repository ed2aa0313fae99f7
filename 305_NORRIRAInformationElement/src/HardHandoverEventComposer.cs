/*
 * Base for composers that emit UTRAN hard-handover events, with the four composed identities
 * declared by the attributes on the class. Derived composers call the protected helpers. Each
 * helper builds one event stamped with the given time and this composer's
 * ProviderInstanceIdentity, then hands it to Send. Only the inter-frequency success helper takes a
 * value, a Uarfcn.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.UtranIntraFrequencyHardHandover)]
    [ComposesInformationElement(InformationElementIdentity.UtranInterFrequencyHardHandover)]
    [ComposesInformationElement(InformationElementIdentity.UtranIntraFrequencyHardHandoverFailure)]
    [ComposesInformationElement(InformationElementIdentity.UtranInterFrequencyHardHandoverFailure)]
    public abstract class HardHandoverEventComposer : Composer
    {
        protected void CreateIntraFrequencyHandover(UtcTime utcTime)
        {
            this.Send(new UtranIntraFrequencyHardHandover(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateIntraFrequencyHandoverFailure(UtcTime utcTime)
        {
            this.Send(new UtranIntraFrequencyHardHandoverFailure(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateInterFrequencyHandover(UtcTime utcTime, Uarfcn value)
        {
            // The Uarfcn goes to the event constructor along with the time and identity; the
            // failure helpers pass no value.
            this.Send(new UtranInterFrequencyHandover(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateInterFrequencyHandoverFailure(UtcTime utcTime)
        {
            this.Send(new UtranInterFrequencyHandoverFailure(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
