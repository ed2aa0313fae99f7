/*
 * Base for composers that send the four AQM session events; each Create method stamps the given
 * time and this composer's provider identity onto a new event and sends it at once, with no state
 * kept between calls.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.Composer;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility.Event.Misc;

    [ComposesInformationElement(InformationElementIdentity.AqmSessionComplete)]
    [ComposesInformationElement(InformationElementIdentity.AqmSessionStop)]
    [ComposesInformationElement(InformationElementIdentity.AqmSessionFailure)]
    [ComposesInformationElement(InformationElementIdentity.AqmSessionStart)]
    public abstract class AqmSessionComposer : Composer
    {
        protected void CreateAqmSessionStart(UtcTime utcTime, AqmStartInformation value)
        {
            this.Send(new AqmSessionStart(utcTime, base.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Overload for starts with no details: both constructor arguments of AqmStartInformation
        /// are null.
        /// </summary>
        protected void CreateAqmSessionStart(UtcTime utcTime)
        {
            this.Send(new AqmSessionStart(utcTime, base.ProviderInstanceIdentity, new AqmStartInformation(null, null)));
        }

        /// <summary>
        /// Complete, failure and stop share AqmSessionInformation and differ only in the event type
        /// sent.
        /// </summary>
        protected void CreateAqmSessionComplete(UtcTime utcTime, AqmSessionInformation value)
        {
            this.Send(new AqmSessionComplete(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateAqmSessionFailure(UtcTime utcTime, AqmSessionInformation value)
        {
            this.Send(new AqmSessionFailure(utcTime, base.ProviderInstanceIdentity, value));
        }

        protected void CreateAqmSessionStop(UtcTime utcTime, AqmSessionInformation value)
        {
            this.Send(new AqmSessionStop(utcTime, base.ProviderInstanceIdentity, value));
        }
    }
}
