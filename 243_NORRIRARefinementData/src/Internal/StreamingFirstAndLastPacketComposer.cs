/*
 * Finds the first and last packet of each streaming session from TCP traffic and reports both. A
 * service Start opens a session in WaitingForFirstPacket and stores its "Progressive load" flag.
 * The first forward, non-SYN-ACK TCP packet with service type HTTP or none creates the
 * first-packet result and moves the session to FirstPacketReceived; each later packet overwrites
 * the session's last packet time. The last packet is reported from a LastPacketTimeMessage or,
 * failing that, at service Stop using the last TCP time seen. Both paths remove the session, so at
 * most one last-packet result is made per Start.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Internal {

    #region StreamingFirstAndLastPacket

    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	[ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(MessageIdentity.TcpMessage)]
    [ComposerDependency(MessageIdentity.LastPacketTimeMessage)]
    public class StreamingFirstAndLastPacketComposer : NORRIRA.InformationElement.StreamingFirstAndLastPacketComposer {
        /// <summary>
        /// A session absent from activeSessions is not tracked, so its TCP packets are ignored.
        /// </summary>
        private enum StreamingSessionState {
            WaitingForFirstPacket,
            FirstPacketReceived,
        }

        private readonly SessionDictionary<StreamingSessionState> activeSessions;
		/// <summary>
		/// Updated only once the first packet has been seen; it is the source for the last packet
		/// at Stop.
		/// </summary>
		private readonly SessionDictionary<UtcTime> lastPacketTimes;
        /// <summary>
        /// A plain dictionary, unlike the session collections, so entries are removed by hand when
        /// the last packet is reported and at Stop, and overwritten at Start.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;

        public StreamingFirstAndLastPacketComposer() {
            activeSessions = new SessionDictionary<StreamingSessionState>(ServiceIdentity.Streaming);
            lastPacketTimes = new SessionDictionary<UtcTime>(ServiceIdentity.Streaming);
            isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
        }

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<TcpMessage>(msg => msg.IsMessage(MessageIdentity.TcpMessage), OnTcpMessage),
                ComposerTaskBuilder.Receive<LastPacketTimeMessage>(msg => msg.IsMessage(MessageIdentity.LastPacketTimeMessage), OnLastPacketTimeMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
            );
        }


        protected override IComposer OnCreateDefault() {
            return new StreamingFirstAndLastPacketComposer();
        }

        private void OnTcpMessage(TcpMessage msg) {

            #region Reject if not valid stream, or server
            // Drops packets that fail to decode and packets whose service type is neither HTTP nor
            // none.
            if (!msg.TryDecodeMessage() || !msg.IsServiceTypeOrNone(ServiceType.Http)) {
                return;
            }
            #endregion

            int sessionIdentity = msg.SessionIdentity;
            StreamingSessionState state;
            // Only sessions opened by a Streaming Start have a state; packets for any other
            // session are ignored.
            if (!TryGetIdentityAndState(ref sessionIdentity, out state)) {
                return;
            }

            switch (state) {
                case StreamingSessionState.WaitingForFirstPacket:
                    // Only Forward packets can be the first packet; packets in the other direction
                    // keep the session waiting.
                    if (msg.Direction != MessageDirection.Forward) {
                        return;
                    }

                    #region Check if SYN-ACK TCP packet is sent from server to client
                    // A SYN-ACK is skipped and the session keeps waiting, so the next forward
                    // packet without both flags becomes the first packet.
                    if (IsSynAck(msg.TcpHeader.ControlBits))  {
                        return;
                    }
                    #endregion

                    CreateStreamingFirstPacket(msg.UtcTime, msg.SessionIdentity);
                    activeSessions[sessionIdentity] = StreamingSessionState.FirstPacketReceived;
                    break;

                case StreamingSessionState.FirstPacketReceived:
                    // Packets in either direction count here, so the value ends as the time of the
                    // most recent packet.
                    lastPacketTimes[sessionIdentity] = msg.UtcTime;
                    break;
            }
        }

        private static bool IsSynAck(ControlBits cb) {
            // Both flags must be set. SYN with ACK returns true; SYN alone or ACK alone returns
            // false.
            return (cb & ControlBits.SYN) == ControlBits.SYN && (cb & ControlBits.ACK) == ControlBits.ACK;
        }

        private void OnLastPacketTimeMessage(LastPacketTimeMessage msg) {
            StreamingSessionState state;
            // Sessions still waiting for a first packet, or already closed, get no last-packet
            // result from this message.
            if (msg.TryDecodeMessage() && activeSessions.TryGetValue(msg.SessionIdentity, out state) && state == StreamingSessionState.FirstPacketReceived) {
                bool isProgressive;
                // A session with no flag entry counts as not progressive.
                CreateStreamingLastPacket(msg.UtcTime, msg.SessionIdentity, msg.Value, isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out isProgressive) ? isProgressive : false);
                // After this removal a later Stop finds no state, so no second last-packet result
                // is created.
                activeSessions.Remove(msg.SessionIdentity);
                if (isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity)) {
                    isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
                }
            }  
        }

        private bool TryGetIdentityAndState(ref int sessionIdentity, out StreamingSessionState state) {
            return activeSessions.TryGetValue(sessionIdentity, out state);
        }

        private void OnServiceInformation(ServiceInformation si) {
            bool isProgressive = false;
            // Start hooks run before this method's own Start handling; stop hooks run at the very
            // end, after the Stop branch has read activeSessions and lastPacketTimes.
            activeSessions.OnServiceStartInformation(si);
            lastPacketTimes.OnServiceStartInformation(si);
            if (si.Identity == ServiceIdentity.Streaming) {
                if (si.Action == ServiceAction.Start) {
                    activeSessions[si.SessionIdentity] = StreamingSessionState.WaitingForFirstPacket;   
                    if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity)) {
                        isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                    }
                    var progressiveLoad = si.GetSetting("Progressive load");
                    // A missing setting gives false. The unboxing cast throws InvalidCastException
                    // if the stored value is not a bool.
                    isTimeBasedMeasurementSessions[si.SessionIdentity] = progressiveLoad != null && (bool)progressiveLoad;
                } else if (si.Action == ServiceAction.Stop) {
                    StreamingSessionState state;
                    UtcTime lastPacketTime;
                    // Fallback when no LastPacketTimeMessage arrived: the last TCP time is used as
                    // both timestamp and value. If no packet came after the first one, there is no
                    // stored time and nothing is created.
                    if (activeSessions.TryGetValue(si.SessionIdentity, out state) && state == StreamingSessionState.FirstPacketReceived && lastPacketTimes.TryGetValue(si.SessionIdentity, out lastPacketTime)) {
                        CreateStreamingLastPacket(lastPacketTime, si.SessionIdentity, lastPacketTime, isTimeBasedMeasurementSessions.TryGetValue(si.SessionIdentity, out isProgressive) ? isProgressive : false);
                    }
                    activeSessions.Remove(si.SessionIdentity);
                    if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity)) {
                        isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                    }
                }
            }
            activeSessions.OnServiceStopInformation(si);
            lastPacketTimes.OnServiceStopInformation(si);
            
		}
    }

    #endregion
}
