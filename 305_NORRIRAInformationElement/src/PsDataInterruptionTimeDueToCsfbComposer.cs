/*
 * Base for composers that report PS data interruption time: a derived class calls Create with a
 * timestamp and a Duration, and the event is built with the provider instance identity and sent.
 * Unlike the ping composer, it keeps no latest value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using IdentityRepository;

    [ComposesInformationElement(InformationElementIdentity.PsDataInterruptionTimeDueToCsfb)]
    public abstract class PsDataInterruptionTimeDueToCsfbComposer : Composer
    {
        protected void Create(UtcTime utcTime, Duration value)
        {
            Send(new PsDataInterruptionTimeDueToCsfb(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
