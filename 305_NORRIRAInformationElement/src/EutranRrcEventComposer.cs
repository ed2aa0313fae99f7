/*
 * Base class for composers that turn input into LTE RRC A1 to A5 measurement events. Each
 * protected Create method stamps one event with the given time, the composer's
 * ProviderInstanceIdentity and a string value, then hands it to Send. Subclasses choose when to
 * call these methods.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// These attributes declare which event identities the composer can produce; each one matches
    /// one Create method below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EutranRrcA1Event)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcA2Event)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcA3Event)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcA4Event)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcA5Event)]
    public abstract class EutranRrcEventComposer : Composer
    {
        /// <summary>
        /// The constructor is protected, so the class can only be built as the base of a subclass.
        /// </summary>
        protected EutranRrcEventComposer()
        {
        }

        protected void CreateEutranRrcA1Event(UtcTime utcTime, string value)
        {
            // The A2 to A5 methods follow this same pattern, each building its own event type.
            base.Send(new EutranRrcA1Event(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateEutranRrcA2Event(UtcTime utcTime, string value)
        {
            base.Send(new EutranRrcA2Event(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateEutranRrcA3Event(UtcTime utcTime, string value)
        {
            base.Send(new EutranRrcA3Event(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateEutranRrcA4Event(UtcTime utcTime, string value)
        {
            base.Send(new EutranRrcA4Event(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateEutranRrcA5Event(UtcTime utcTime, string value)
        {
            base.Send(new EutranRrcA5Event(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
