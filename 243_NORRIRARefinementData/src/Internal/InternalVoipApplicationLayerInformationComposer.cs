/*
 * Tracks the audio RTP and RTCP ports negotiated through SIP INVITE exchanges and adds up the RTP
 * audio payload lengths sent from and received on those ports, passing the running totals to the
 * base composer's CreateSent and CreateReceived. OnActivate routes RTP, SIP INVITE request and
 * response, BYE response and service information into handlers that share two port sets, two
 * counters and two last-report timestamps. A sent INVITE stages its SDP ports as pending, and a
 * received success response promotes them to active. A sent success response instead replaces the
 * active set with its own SDP ports. A VoipAnswer start or a VoipDial stop clears the counters and
 * port sets and emits out-of-context markers.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Internal
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.VoipDial)]
    [ComposerDependency(ServiceIdentity.VoipAnswer)]
    [ComposerDependency(MessageIdentity.SipInviteRequest)]
    [ComposerDependency(MessageIdentity.SipInviteResponse)]
    [ComposerDependency(MessageIdentity.SipByeResponse)]
    [ComposerDependency(MessageIdentity.RTP)]
    public class InternalVoipApplicationLayerInformationComposer : NORRIRA.InformationElement.InternalVoipApplicationLayerInformationComposer
    {
        /// <summary>
        /// Ports whose audio RTP traffic is counted; RTP packets on any other port are ignored.
        /// </summary>
        private readonly HashSet<uint> activeAduioPorts;
        /// <summary>
        /// Ports from the latest sent INVITE with SDP, held until a received success response
        /// promotes them.
        /// </summary>
        private readonly HashSet<uint> pendingAudioInvitePorts;

        /// <summary>
        /// These are cumulative totals since the last Reset, not per-report deltas, so each report
        /// carries the whole amount so far.
        /// </summary>
        private int received;
        private int sent;

        /// <summary>
        /// Starting at MinValue makes the first counted packet's interval exceed 100 ms, so that
        /// packet reports at once.
        /// </summary>
        private UtcTime timeOfLastReceivedCreated;
        private UtcTime timeOfLastSentCreated;

        public InternalVoipApplicationLayerInformationComposer()
        {
            activeAduioPorts = new HashSet<uint>();
            pendingAudioInvitePorts = new HashSet<uint>();

            timeOfLastReceivedCreated = UtcTime.MinValue;
            timeOfLastSentCreated = UtcTime.MinValue;
        }

        /// <summary>
        /// Each receiver filters on its message identity before dispatching, so only the listed
        /// messages and service information reach the handlers.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<RtpMessage>
                (
                    msg => msg.IsMessage(MessageIdentity.RTP), OnRtpMessage
                ),
                ComposerTaskBuilder.Receive<SipInviteRequestMessage>
                (
                    msg => msg.IsMessage(MessageIdentity.SipInviteRequest), OnSipInviteRequestMessage
                ),
                ComposerTaskBuilder.Receive<SipInviteResponseMessage>
                (
                    msg => msg.IsMessage(MessageIdentity.SipInviteResponse), OnSipInviteResponseMessage
                ),
                ComposerTaskBuilder.Receive<SipByeResponseMessage>
                (
                    msg => msg.IsMessage(MessageIdentity.SipByeResponse), OnSipByeResponseMessage
                ),
                ComposerTaskBuilder.Receive<ServiceInformation>
                (
                    iid => iid.IsServiceInformation(), OnServiceInformation
                )
            );
        }

        /// <summary>
        /// The new instance starts with empty port sets, zero counters and MinValue timestamps.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalVoipApplicationLayerInformationComposer();
        }

        /// <summary>
        /// Only Start and Stop are handled, and any other action is ignored.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                {
                    OnServiceStart(si);

                    break;
                }
                case ServiceAction.Stop:
                {
                    OnServiceStop(si);

                    break;
                }
            }
        }

        /// <summary>
        /// Only sent INVITEs that decode and carry SDP count, and clearing first keeps just the
        /// latest offer's ports pending.
        /// </summary>
        private void OnSipInviteRequestMessage(SipInviteRequestMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalSdpPayload != null && msg.Direction == MessageDirection.Sent)
            {
                pendingAudioInvitePorts.Clear();

                foreach (Decoder.Messages.Sip.Sdp.RtpRtcpPortPair rtpRtcpPortPair in msg.OptionalSdpPayload.DefaultAudioSessionPorts)
                {
                    pendingAudioInvitePorts.Add((uint)rtpRtcpPortPair.RtpPort);
                    pendingAudioInvitePorts.Add((uint)rtpRtcpPortPair.RtcpPort);
                }
            }
        }

        /// <summary>
        /// Only success responses with SDP change the active ports.
        /// </summary>
        private void OnSipInviteResponseMessage(SipInviteResponseMessage msg)
        {
            if (msg.TryDecodeMessage() && ((SipStatusCode)msg.StatusLine).IsSuccess)
            {
                if (msg.OptionalSdpPayload != null)
                {
                    if (msg.Direction == MessageDirection.Received)
                    {
                        // A received success answers our own INVITE, so the offered ports join the
                        // active set, and ports already active stay in it.
                        activeAduioPorts.UnionWith(pendingAudioInvitePorts);

                        pendingAudioInvitePorts.Clear();
                    }
                    else if (msg.Direction == MessageDirection.Sent)
                    {
                        // A sent success means we answered, so our SDP's ports replace whatever
                        // was active.
                        activeAduioPorts.Clear();

                        foreach (Decoder.Messages.Sip.Sdp.RtpRtcpPortPair rtpRtcpPortPair in msg.OptionalSdpPayload.DefaultAudioSessionPorts)
                        {
                            activeAduioPorts.Add((uint)rtpRtcpPortPair.RtpPort);
                            activeAduioPorts.Add((uint)rtpRtcpPortPair.RtcpPort);
                        }
                    }
                }
            }
        }

        private void OnSipByeResponseMessage(SipByeResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalSdpPayload != null)
                {
                    // Pending ports are left in place; only the active set is emptied.
                    activeAduioPorts.Clear();
                }
            }
        }

        private void OnRtpMessage(RtpMessage msg)
        {
            if (msg.TryDecodeMessage() && msg.IsAudio)
            {
                // Sent packets are matched by source port and received ones by destination port,
                // since both sets hold the local side's SDP ports.
                if (msg.Direction == MessageDirection.Sent)
                {
                    if (msg.Context.TryGetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.RTP_SourcePort, out uint port))
                    {
                        if (activeAduioPorts.Contains(port))
                        {
                            sent += RtpPayloadLength(msg);

                            // The comparison is strict: after a report at 0 ms, packets at 80 ms
                            // and exactly 100 ms only add to the counter, and a packet at 150 ms
                            // reports the full accumulated total.
                            if ((msg.UtcTime - timeOfLastSentCreated) > TimeSpan.FromMilliseconds(100))
                            {
                                base.CreateSent(msg.UtcTime, new FileSize(sent, Unit.FileSizeKiloBytes));

                                timeOfLastSentCreated = msg.UtcTime;
                            }
                        }
                    }
                }

                if (msg.Direction == MessageDirection.Received)
                {
                    if (msg.Context.TryGetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.RTP_DestinationPort, out uint port))
                    {
                        if (activeAduioPorts.Contains(port))
                        {
                            received += RtpPayloadLength(msg);

                            if ((msg.UtcTime - timeOfLastReceivedCreated) > TimeSpan.FromMilliseconds(100))
                            {
                                base.CreateReceived(msg.UtcTime, new FileSize(received, Unit.FileSizeKiloBytes));

                                timeOfLastReceivedCreated = msg.UtcTime;
                            }
                        }
                    }
                }
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // Only a VoipAnswer start resets state, and a VoipDial start is ignored here.
            if (si.Identity == ServiceIdentity.VoipAnswer)
            {
                Reset();

                base.CreateReceivedOutOfContext(si.UtcTime);
                base.CreateSentOutOfContext(si.UtcTime);
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Only a VoipDial stop resets state, and a VoipAnswer stop is ignored here.
            if (si.Identity == ServiceIdentity.VoipDial)
            {
                Reset();

                base.CreateReceivedOutOfContext(si.UtcTime);
                base.CreateSentOutOfContext(si.UtcTime);
            }
        }

        /// <summary>
        /// The last-report timestamps are not reset, so the first counted packet after a reset may
        /// wait up to 100 ms before it is reported.
        /// </summary>
        private void Reset()
        {
            received = 0;
            sent = 0;

            pendingAudioInvitePorts.Clear();
            activeAduioPorts.Clear();
        }

        /// <summary>
        /// The result is zero when the context holds no payload length; otherwise the header
        /// allowance is subtracted from that length.
        /// </summary>
        private static int RtpPayloadLength(RtpMessage msg)
        {
            if (msg.Context.TryGetInformationElementUInt32(Decoder.Framework.DecoderContextInformationUInt32.RTP_PayloadLenght, out uint payloadLength))
            {
                int payloadLengthBits = (int)payloadLength;

                // Fixed allowance of 16 plus 4 per CSRC: with CSRCCount 2 this gives 24, so a
                // length of 200 yields 176.
                int rtpHeaderFixedPartLengthBits = 16 + (4 * (msg.RtpHeader.CSRCCount));

                if (msg.RtpHeader.Extension == 1)
                {
                    if (msg.RtpHeader.OptionalExtensionHeaderLength.HasValue)
                    {
                        // Adds 32 plus 32 per unit of extension length only when the extension
                        // flag is 1 and a length is present; a length of 1 adds 64, so the example
                        // above drops to 112.
                        rtpHeaderFixedPartLengthBits += 32 + (32 * msg.RtpHeader.OptionalExtensionHeaderLength.Value);
                    }
                }

                return payloadLengthBits - rtpHeaderFixedPartLengthBits;
            }

            return 0;
        }
    }
}
