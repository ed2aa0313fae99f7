/*
 * Entry point for inter-system redirection detection. It owns one RedirectionEventContext built
 * around the supplied sink and forwards each decoded message, together with that context, to
 * whichever state is current. The generator holds no logic of its own: the state objects decide
 * transitions and events. Because each call reads CurrentState afresh, a message is always handled
 * by the state left by the previous message.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Refinement.Shared.Event.InterSystemRedirection
{
    internal class RedirectionEventGenerator
    {
        internal RedirectionEventGenerator(IRedirectionEventSink eventSink)
        {
            eventContext = new RedirectionEventContext(eventSink);
        }

        internal void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology input)
        {
            // Dispatch goes through the current state, so the same message can mean different
            // things depending on how far the redirection has progressed.
            eventContext.CurrentState.OnRadioTechnologyChange(eventContext, input);
        }

        internal void OnEpsRrcConnectionRelease(EpsRrcConnectionRelease input)
        {
            eventContext.CurrentState.OnEpsRrcConnectionRelease(eventContext, input);
        }

        internal void OnRrcConnectionRelease(RrcConnectionRelease input)
        {
            eventContext.CurrentState.OnRrcConnectionRelease(eventContext, input);
        }

        internal void OnRrcConnectionSetupComplete(RrcConnectionSetupComplete input)
        {
            eventContext.CurrentState.OnRrcConnectionSetupComplete(eventContext, input);
        }

        internal void OnGsmRrChannelRelease(ChannelRelease input)
        {
            eventContext.CurrentState.OnGsmRrChannelRelease(eventContext, input);
        }

        internal void OnPacketDownlinkAssignment(PacketDownlinkAssignment input)
        {
            eventContext.CurrentState.OnPacketDownlinkAssignment(eventContext, input);
        }

        internal void OnPacketUplinkAssignment(PacketUplinkAssignment input)
        {
            eventContext.CurrentState.OnPacketUplinkAssignment(eventContext, input);
        }

        private readonly RedirectionEventContext eventContext;
    }
}
