/*
 * Base for composers that send three AQM synchronisation events and the silent-call event; each
 * Create method stamps the given time and this composer's provider identity onto a new event and
 * sends it at once, keeping no state between calls.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.Composer;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [ComposesInformationElement(InformationElementIdentity.AqmSynchFailure)]
    [ComposesInformationElement(InformationElementIdentity.AqmSynched)]
    [ComposesInformationElement(InformationElementIdentity.AqmOutOfSynch)]
    [ComposesInformationElement(InformationElementIdentity.SilentCall)]
    public abstract class AqmEventComposer : Composer
    {
        /// <summary>
        /// Only the failure event carries a value; the other three carry just time and provider
        /// identity.
        /// </summary>
        protected void CreateAqmSynchFailure(UtcTime utcTime, AqmSynchFailureValue value)
        {
            this.Send(new AqmSynchFailure(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateAqmOutOfSynch(UtcTime utcTime)
        {
            this.Send(new AqmOutOfSynch(utcTime, base.ProviderInstanceIdentity));
        }

        protected void CreateAqmSynched(UtcTime utcTime)
        {
            this.Send(new AqmSynched(utcTime, base.ProviderInstanceIdentity));
        }

        protected void CreateSilentCall(UtcTime utcTime)
        {
            this.Send(new SilentCall(utcTime, base.ProviderInstanceIdentity));
        }
    }
}
