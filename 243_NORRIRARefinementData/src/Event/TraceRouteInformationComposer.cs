/*
 * Turns decoded trace-route reply and timeout messages into hop records, which it hands to
 * inherited create methods. OnActivate registers one receiver for each message identity and joins
 * them in a choice task. Each handler decodes the message and builds a TraceRouteHopInformation
 * from the hop index, the wrapped IP address and a Duration. It then passes that record with the
 * message time to CreateTraceRouteHop or CreateTraceRouteTimeout. A message that fails to decode
 * yields nothing, and no state is kept between messages.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Data;
    using NORRIRA.Domain.Refinement;

    [ComposerDependency(MessageIdentity.PING_TraceRouteMessage)]
    [ComposerDependency(MessageIdentity.PINGV6_TraceRouteTimeoutMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    public class TraceRouteInformationComposer : global::NORRIRA.InformationElement.TraceRouteInformationComposer
    {
        protected override IComposerTask OnActivate()
        {
            var t = new IComposerTask[] {
                ComposerTaskBuilder.Receive<TraceRouteTimeoutMessage>(
                    msg => msg.IsMessage(MessageIdentity.PINGV6_TraceRouteTimeoutMessage),
                    OnTraceRouteTimeoutMessage),
                ComposerTaskBuilder.Receive<TraceRouteMessage>(
                    msg => msg.IsMessage(MessageIdentity.PING_TraceRouteMessage),
                    OnTraceRouteMessage)
            };

            return ComposerTaskBuilder.Choice(t);
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance of this derived type, so both receivers stay registered.
            return new TraceRouteInformationComposer();
        }

        private void OnTraceRouteMessage(TraceRouteMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // For a hop that replied, the duration is the message's Delay.
                var hop = new TraceRouteHopInformation(msg.HopIndex, new NetworkAddress(msg.IpAddress), new Duration(msg.Delay));
                this.CreateTraceRouteHop(msg.UtcTime, hop);
            }
        }

        private void OnTraceRouteTimeoutMessage(TraceRouteTimeoutMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A timed-out hop puts the message's Timeout value where a replied hop puts Delay,
                // so both events share one record shape.
                var hop = new TraceRouteHopInformation(msg.HopIndex, new NetworkAddress(msg.IpAddress), new Duration(msg.Timeout));
                this.CreateTraceRouteTimeout(msg.UtcTime, hop);
            }
        }
    }
}
