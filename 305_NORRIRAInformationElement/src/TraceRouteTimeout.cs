/*
 * Defines the trace route timeout event, which has the same hop-information value and display
 * format as a hop event. It also defines an abstract composer that builds timeout or hop events
 * from a time and hop information, stamps them with its provider instance identity and sends them.
 * The composer's two ComposesInformationElement attributes name the same two element kinds it
 * creates.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class TraceRouteTimeout
        : Event
            <
            TraceRouteTimeout,
            TraceRouteHopInformation
            >
    {
        /// <summary>
        /// The delay is shown in milliseconds to three decimals, the same format as TraceRouteHop.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "HopIndex = {0} RemoteAddress = {1} Delay = {2:F3}",
                this.Value.HopIndex,
                this.Value.RemoteAddress,
                this.Value.Delay.ToDouble(Unit.Milliseconds));
        }

        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    /// <summary>
    /// The attributes list exactly the two element kinds the helper methods below send.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.TraceRouteTimeout)]
    [ComposesInformationElement(InformationElementIdentity.TraceRouteHop)]
    public abstract class TraceRouteInformationComposer
        : Composer
    {
        protected void CreateTraceRouteTimeout(UtcTime utcTime, TraceRouteHopInformation hopInformation)
        {
            // The timeout carries the caller's time and this composer's ProviderInstanceIdentity
            // and is sent straight away.
            this.Send(new TraceRouteTimeout(utcTime, this.ProviderInstanceIdentity, hopInformation));
        }

        protected void CreateTraceRouteHop(UtcTime utcTime, TraceRouteHopInformation hopInformation)
        {
            // Builds a hop event the same way as the timeout helper and sends it at once.
            this.Send(new TraceRouteHop(utcTime, this.ProviderInstanceIdentity, hopInformation));
        }
    }
}
