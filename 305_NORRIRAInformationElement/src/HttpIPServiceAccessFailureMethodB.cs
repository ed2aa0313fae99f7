using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Method B of IP service failure.
    /// </summary>
    public sealed partial class HttpIPServiceAccessFailureMethodB : Event<HttpIPServiceAccessFailureMethodB, NotReceivedTriggerAndSessionIdentity>
    {
        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>A string representation of this object.</returns>
        public override string ToString() => Value.ToString();

        /// <summary>
        /// Specifies the not received trigger.
        /// </summary>
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger => Value.NotReceivedTrigger;

        /// <summary>
        /// Represents the value of data transfer session identity, used for join:ing an indication to corresponding IP service setup time and HTTP information elements.
        /// IP: Service access ID consists of source IP address, destination IP address, port number server, port number subscriber and segments of user datagram data (UDP) or transmission control protocol (TCP).
        /// Port (mobile): r200d_80 i_.00d20e50.
        /// Port (HTTP Proxy): ACT0073891_140_80.
        /// Port (Normal service, Squid): 1316433254.584_395_203.0.113.3_314773 _E63AF5DA1FE544C602C984E5CA94B090 
        /// </summary>
        [ExportedProperty]
        public int SessionIdentity => Value.SessionIdentity;

        /// <summary>
        /// Specifies whether this measurement is a time based measurement along a track, or a location based measurement.
        /// </summary>
        [ExportedProperty]
        public bool IsTimeBasedMeasurement => Value.IsTimeBasedMeasurement;

        /// <summary>
        /// Returns the data of an information element as a contract object.
        /// </summary>
        /// <returns>The data as a contract object.</returns>
        protected override InformationElementContract ToContract() => Value.Data.ToContract(this);
    }
}
