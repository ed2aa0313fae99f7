/*
 * Re-identifies RTP and RTCP traffic that the identifier reports as generic UDP or RTP, using SIP
 * signaling from the UDP and SIP decoders seen earlier in the same stream. SIP INVITE requests and
 * responses carry SDP, which fills a per-call record, a port-to-service map and a
 * payload-type-to-service map. Later UDP packets on a registered port, and RTP packets whose
 * sniffer header says ServiceType.None, are re-identified with the mapped service type. BYE and
 * failure responses remove a call's dialogs and, when none remain, its ports. Media is translated
 * only after the signaling that names its ports or payload types has been seen.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Sip.Sdp;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Transformation.Data.Utils;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// This filter handles RTP / RTCP with UDP / IP-sniffer encapsulation
    /// that are used by different VoIP protocols. The identifier interprets
    /// it as generic RTP.
    /// This filter translates the RTP / RTCP from generic RTP as being
    /// originating from VoLTE as long as the port matches what is appropriate
    /// from the Session Information in SIP.
    /// 
    /// The current implementation only supports SIP.
    /// </summary>
    internal class VoipRtpIdentityFilter : IpSnifferIdentityFilterBase
    {
        #region Private Instance Variables

        /// <summary>
        /// Key is callId, Value is the call
        /// </summary>
        private readonly Dictionary<string, SipCall> currentCalls;

        /// <summary>
        /// Key is port, Value is the service associated with them
        /// </summary>
        private readonly Dictionary<ushort, ServiceType> knownServicePorts;

        /// <summary>
        /// Key is the payload type, Value is the service type
        /// to translate to
        /// </summary>
        private readonly Dictionary<int, ServiceType> payloadTypeToServiceType;

        #endregion


        /// <summary>
        /// Creates an instance of VoipRtpIdentityFilter using the provided identification manager
        /// </summary>
        /// <param name="messageIdentificationManager"></param>
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode",
            Justification = "Instantiated by TransformationProvider" )]
        public VoipRtpIdentityFilter(IMessageIdentificationManager messageIdentificationManager)
            : base(messageIdentificationManager)
        {
            // ResetState clears the call and port maps but not the payload-type map, so learned
            // payload types last for the life of the filter.
            currentCalls = new Dictionary<string, SipCall>();
            knownServicePorts = new Dictionary<ushort, ServiceType>();
            payloadTypeToServiceType = new Dictionary<int, ServiceType>();
        }

        /// <summary>
        /// Only items from the UDP or SIP decoder are examined. A UDP item always leaves through
        /// SendResult, and an RTP item does so only when re-identified. SIP and service-information
        /// items only update state and then go to SendOriginal unchanged.
        /// </summary>
        protected override void OnTransform(IIdentifiable item)
        {
            base.OnTransform(item);

            if(item.ProducerIdentity == MessageIdentification.NorriraDecoderUdp ||
               item.ProducerIdentity == MessageIdentification.NorriraDecoderSip)
            {
                if (item.IsMessage(MessageIdentity.Udp))
                {
                    // TranslateUdpMessage returns null when decoding fails, so the original item
                    // is sent in its place.
                    item = TranslateUdpMessage((UdpMessage)item) ?? item;
                    SendResult(item);
                    return;
                }
                if (item.IsMessage(MessageIdentity.RtpRtcp))
                {
                    bool translated;
                    // When translated is false the RTP item falls through to SendOriginal below.
                    item = TranslateRtpMessage((RtpMessage)item, out translated);
                    if(translated)
                    {
                        SendResult(item);
                        return;
                    }
                }
                else if(item.IsMessage(MessageIdentity.SipResponseInvite))
                {
                    OnSipInviteResponse((SipInviteResponseMessage)item);
                }
                else if(item.IsMessage(MessageIdentity.SipRequestInvite))
                {
                    OnSipInviteRequest((SipInviteRequestMessage)item);
                }
                else if(item.IsMessage(MessageIdentity.SipResponseBye))
                {
                    OnSipByeResponse((SipByeResponseMessage)item);
                }
                else if( item.IsServiceInformation(ServiceIdentity.StartIPSniffing) || 
                         item.IsServiceInformation(ServiceIdentity.NetworkConnect))
                {
                    // A new sniffing session or network connection makes earlier calls and ports
                    // meaningless, so they are dropped before new signaling arrives.
                    ResetState();
                }
            }
            // Reached by SIP messages, service information, untranslated RTP and every item from
            // any other producer.
            SendOriginal(item);
        }

        private void ResetState()
        {
            currentCalls.Clear();
            knownServicePorts.Clear();
        }

        /// <summary>
        /// Ports are registered only from SDP carried in downlink messages, so they belong to the
        /// far end. An uplink packet is therefore matched by its destination port and a downlink
        /// packet by its source port. For example, with RTP port 4000 and RTCP port 4001
        /// registered, an uplink packet to 4000 becomes Rtp and a downlink packet from 4001 becomes
        /// Rtcp. An unmatched packet is returned as it is.
        /// </summary>
        private IIdentifiable TranslateUdpMessage(UdpMessage msg)
        {
            IIdentifiable translatedMessage = null;

            if (msg.TryDecodeMessage())
            {
                ServiceType serviceType;
                if( (msg.Direction == MessageDirection.Uplink   && knownServicePorts.TryGetValue(msg.UdpHeader.DestPort,   out serviceType)) ||
                    (msg.Direction == MessageDirection.Downlink && knownServicePorts.TryGetValue(msg.UdpHeader.SourcePort, out serviceType)) )
                {
                    translatedMessage = UpdateServiceTypeAndReidentify(msg, serviceType);
                }
                else
                {
                    translatedMessage = msg;
                }
            }
            return translatedMessage;
        }

        private IIdentifiable TranslateRtpMessage(RtpMessage msg, out bool translated)
        {
            translated = false;
            // Without a decoded message and its enclosing header there is no sniffer service type
            // to check, so the message is left untranslated.
            if (!msg.TryDecodeMessage() || msg.Context.HeaderMessage == null)
            {
                return msg;
            }

            var hdr = msg.Context.HeaderMessage as IPSnifferMessage;
            if(hdr == null)
            {
                return msg;
            }

            // Only an explicitly present ServiceType.None is translated. An absent service type,
            // or one already set, leaves the message alone.
            if(hdr.IpSnifferHeader.OptionalServiceType != null &&
               hdr.IpSnifferHeader.OptionalServiceType == ServiceType.None)
            {
                // A payload type learned from a video format gives VideoRtp, and one from an audio
                // format gives Rtp. An unknown type gives None, so the message is not
                // re-identified.
                var serviceType = GetRtpServiceTypeFromPayloadType(msg.RtpHeader.PayloadType);
                if (serviceType != ServiceType.None)
                { 
                    translated = true; 
                    return UpdateServiceTypeAndReidentify(msg.Frame, serviceType);
                }
            }

            return msg;
        }

        /// <summary>
        /// Needs a call id that is already tracked. The dialog for this From and To pair is
        /// removed, and the call's ports are unregistered only after its last dialog is gone.
        /// </summary>
        private void OnSipByeResponse(SipByeResponseMessage msg)
        {
            SipCall call;
            if (msg.TryDecodeMessage() &&
                msg.SipHeader.OptionalCallId != null &&
                currentCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out call))
            {
                call.RemoveDialog(msg.SipHeader.OptionalFrom, msg.SipHeader.OptionalTo);
                if(call.DialogCount == 0)
                {
                    RemoveKnownPortsForCall(call);
                    currentCalls.Remove(call.CallId);
                }
            }
        }

        /// <summary>
        /// Only a downlink INVITE with call id, CSeq and SDP is used. Its ports are stored as
        /// pending under the CSeq id and are not matched against UDP traffic until an uplink
        /// response with the same CSeq promotes them. An existing call with the same id is
        /// replaced.
        /// </summary>
        private void OnSipInviteRequest( SipInviteRequestMessage msg )
        {
            if(msg.TryDecodeMessage())
            {
                if (msg.Direction == MessageDirection.Downlink &&
                    msg.SipHeader.OptionalCallId != null &&
                    msg.SipHeader.OptionalCSeq != null &&
                    msg.OptionalSdpPayload != null)
                {
                    var call = new SipCall(msg.SipHeader.OptionalCallId.Value);
                    call.SetPendingSessions(
                        msg.OptionalSdpPayload.DefaultAudioSessionPorts,
                        msg.OptionalSdpPayload.VideoSessionPorts,
                        msg.SipHeader.OptionalCSeq.Id);
                    currentCalls[call.CallId] = call;
                    UpdatePayloadToServiceType(msg.OptionalSdpPayload);
                }
            }
        }

        /// <summary>
        /// An unknown call id creates a call, even for a response that is later ignored. A success
        /// or provisional response continues below. A failure removes its dialog and possibly the
        /// call. Any other status returns with no further change.
        /// </summary>
        private void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            if(msg.TryDecodeMessage() && msg.SipHeader.OptionalCallId != null)
            {
                SipCall call;
                if (!currentCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out call))
                {
                    call = new SipCall(msg.SipHeader.OptionalCallId.Value);
                    currentCalls[call.CallId] = call;
                }

                if (msg.StatusLine.IsSuccess || msg.StatusLine.IsProvisional)
                {
                    UpdatePayloadToServiceType(msg.OptionalSdpPayload);
                }
                else
                {
                    if(msg.StatusLine.IsFailure)
                    {
                        if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                        {
                            call.RemoveDialog(msg.SipHeader.OptionalFrom, msg.SipHeader.OptionalTo);
                        }
                        if(call.DialogCount == 0)
                        {
                            RemoveKnownPortsForCall(call);
                            currentCalls.Remove(call.CallId);
                        }
                    }
                    return;
                }

                // 100 Trying never opens a dialog, while other provisional and success responses
                // with From and To do.
                if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null &&
                    msg.StatusLine.StatusCode != 100)
                {
                    call.TryAddDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                }

                // A downlink response's SDP applies to the call directly. An uplink response
                // instead accepts the ports offered in the pending downlink INVITE, but only when
                // its CSeq matches.
                if(msg.Direction == MessageDirection.Downlink)
                {
                    if(msg.OptionalSdpPayload != null)
                    {
                        call.SetSessionPorts(
                            msg.OptionalSdpPayload.DefaultAudioSessionPorts,
                            msg.OptionalSdpPayload.VideoSessionPorts);
                        AddKnownPortsFromCall(call);
                    }
                }
                else if(msg.Direction == MessageDirection.Uplink &&
                        msg.SipHeader.OptionalCSeq != null &&
                        call.PendingSessionCSeq == msg.SipHeader.OptionalCSeq.Id)
                {
                    call.SetPendingAsCurrent();
                    AddKnownPortsFromCall(call);
                }
            }
        }

        /// <summary>
        /// Entries are overwritten, not added, so the last call to register a port decides its
        /// service type. RTCP is written before RTP, so if both use one port number it maps to the
        /// RTP type.
        /// </summary>
        private void AddKnownPortsFromCall(SipCall call)
        {
            foreach (var audioPort in call.AudioPorts)
            {
                knownServicePorts[audioPort.RtcpPort] = ServiceType.Rtcp;
                knownServicePorts[audioPort.RtpPort] = ServiceType.Rtp;
            }
            foreach (var videoPort in call.VideoPorts)
            {
                knownServicePorts[videoPort.RtcpPort] = ServiceType.Rtcp;
                knownServicePorts[videoPort.RtpPort] = ServiceType.VideoRtp;
            }
        }

        /// <summary>
        /// Removing a port that is not registered has no effect, so a call whose ports were never
        /// added can be removed safely.
        /// </summary>
        private void RemoveKnownPortsForCall(SipCall call)
        {
            foreach (var audioPort in call.AudioPorts)
            {
                knownServicePorts.Remove(audioPort.RtcpPort);
                knownServicePorts.Remove(audioPort.RtpPort);
            }
            foreach (var videoPort in call.VideoPorts)
            {
                knownServicePorts.Remove(videoPort.RtcpPort);
                knownServicePorts.Remove(videoPort.RtpPort);
            }
            
        }

        /// <summary>
        /// Audio formats are written after video formats, so a payload type listed in both maps to
        /// Rtp. Entries are only ever overwritten, never removed.
        /// </summary>
        private void UpdatePayloadToServiceType(SdpPayload sdpPayload)
        {
            if(sdpPayload == null)
            {
                return;
            }
            foreach (var videoSessions in sdpPayload.VideoSessions)
            {
                foreach (var videoFormat in videoSessions.VideoFormats)
                {
                    payloadTypeToServiceType[videoFormat.PayloadType] = ServiceType.VideoRtp;
                }
            }
            foreach (var audioSessions in sdpPayload.VoipSessions)
            {
                foreach (var audioFormat in audioSessions.AudioFormats)
                {
                    payloadTypeToServiceType[audioFormat.PayloadType] = ServiceType.Rtp;
                }
            }
        }

        /// <summary>
        /// Unknown payload types return ServiceType.None, which TranslateRtpMessage treats as no
        /// translation.
        /// </summary>
        private ServiceType GetRtpServiceTypeFromPayloadType(int payloadType)
        {
            ServiceType serviceType;
            if (payloadTypeToServiceType.TryGetValue(payloadType, out serviceType))
            {
                return serviceType;
            }
            return ServiceType.None;
        }
    }
}
