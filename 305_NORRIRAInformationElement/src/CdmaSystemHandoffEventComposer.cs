/*
 * Serves as the base for composers that turn decoded CDMA data into system handoff events. A
 * derived class calls one of the protected helpers with a timestamp and a
 * SystemHandoffInformation. The helper wraps both, along with this composer's
 * ProviderInstanceIdentity, in the matching event and passes it to Send.
 */
#region

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Handoff;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// These attributes list the five event kinds the helpers below can produce, each named by its
    /// descriptor identity.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaIdleHandoffToAnalogDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.TrafficHandoffToAnalogDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.TrafficHandoffToCdmaDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.CdmaIdleHandoffToEvDoDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.CdmaHandoffToCdmaDescriptor)]
    public abstract class CdmaSystemHandoffEventComposer : Composer
    {
        /// <summary>
        /// The five helpers differ only in the event type they create. Each passes the same value
        /// on without checking it, so null handling is left to the event.
        /// </summary>
        protected void CreateTrafficHandoffToAnalog(UtcTime utcTime, SystemHandoffInformation value)
        {
            Send(new TrafficHandoffToAnalog(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateTrafficHandoffToCdma(UtcTime utcTime, SystemHandoffInformation value)
        {
            Send(new TrafficHandoffToCdma(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateIdleHandoffToEvDo(UtcTime utcTime, SystemHandoffInformation value)
        {
            Send(new IdleHandoffToEvDo(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateIdleHandoffToAnalog(UtcTime utcTime, SystemHandoffInformation value)
        {
            Send(new IdleHandoffToAnalog(utcTime, ProviderInstanceIdentity, value));
        }

        protected void CreateIdleHandoffToCdma(UtcTime utcTime, SystemHandoffInformation value)
        {
            Send(new IdleHandoffToCdma(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
