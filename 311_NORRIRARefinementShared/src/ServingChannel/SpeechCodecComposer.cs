/*
 * Derives the serving channel's speech codec value from two sources: GSM air-interface information
 * and SIP/SDP signalling for VoIP calls. Two task properties build receivers that send each
 * matching message or information element to its handler. On the GSM path, the channel type sets a
 * full-rate flag and the channel mode is stored, and each arrival re-runs a switch that picks the
 * codec. On the VoIP path, the SDP codec from INVITE or UPDATE responses is either staged as
 * pending or applied through a static translation table. Releases, resets, non-GSM radio
 * technology, non-dedicated mode, BYE and VoIP end or error put the value out of context.
 */
namespace NORRIRA.Refinement.Shared.ServingChannel
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;

    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerDependency(GsmAirInterfaceInformationElements.ChannelMode)]
    [ComposerDependency(StandardInformationElements.RadioTechnology)]
    [ComposerDependency(UmtsNasCcMessages.Release)]
    [ComposerDependency(GsmAirInterfaceMessages.RadioChannelReleaseMessage)]
    [ComposerDependency(GsmAirInterfaceInformationElements.ChannelType)]
    [ComposerDependency(StandardInformationElements.Mode)]
    [ComposerDependency(SipMessages.SipInvite200Ok)]
    [ComposerDependency(SipMessages.SipUpdateResponse)]
    [ComposerDependency(SipMessages.SipBye200Ok)]
    [ComposerDependency(StandardInformationElements.VoipEnd)]
    [ComposerDependency(StandardInformationElements.VoipError)]
    [ComposerDependency(StandardInformationElements.Reset)]
    public abstract class SpeechCodecComposer : NORRIRA.InformationElement.SpeechCodecComposer
    {
        /// <summary>
        /// Holds the last radio technology element even when it is out of context, so IsGsmService
        /// can test it later.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Becomes true only when a VoIP codec is translated and set. While true, OnMode is
        /// skipped. It is cleared by a decoded BYE response or when the mobile device identity goes
        /// out of context, but not by VoipEnd or VoipError.
        /// </summary>
        private bool ongoingVoipSession;

        /// <summary>
        /// Last codec passed to OnVoipCodec, which may be one the table cannot translate. While
        /// null, UPDATE responses only stage their codec instead of applying it.
        /// </summary>
        private AudioCodecType? currentAudioCodec;

        /// <summary>
        /// Codec staged by a session-progress INVITE response or an early UPDATE response. A later
        /// successful INVITE response without its own SDP codec falls back to it.
        /// </summary>
        private AudioCodecType? pendingAudioCodec;

        /// <summary>
        /// Stays false until an in-context channel type is seen, so mode-only input goes through
        /// the half-rate table.
        /// </summary>
        private bool fullRate;

        /// <summary>
        /// Null until the first channel mode arrives; CreateSpeechCodecBasedOnGsmInformation checks
        /// it before use.
        /// </summary>
        private GsmChannelMode channelMode;

        /// <summary>
        /// Filled once by the static constructor and only read afterwards through
        /// TryTranslateToSpeechCodec.
        /// </summary>
        private static readonly Dictionary<AudioCodecType, SpeechCodecValue> VoipToCommonSpeechCodecTranslation;

        protected virtual IComposerTask AirInterfaceComposerTask
        {
            get
            {
                // Each receiver pairs a filter on the element or message identifier with the
                // handler that consumes it. The seven receivers together cover the GSM channel
                // information and the events that invalidate the value.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(StandardInformationElements.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(StandardInformationElements.Reset), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<Release>(msg => msg.IsMessage(UmtsNasCcMessages.Release),
                        OnNasCcReleaseMessage),
                    ComposerTaskBuilder.Receive<ChannelRelease>(
                        msg => msg.IsMessage(GsmAirInterfaceMessages.RadioChannelReleaseMessage),
                        OnGsmRrChannelReleaseMessage),
                    ComposerTaskBuilder.Receive<GsmChannelMode>(
                        ie => ie.IsInformationElement(GsmAirInterfaceInformationElements.ChannelMode),
                        OnGsmChannelMode),
                    ComposerTaskBuilder.Receive<GsmChannelType>(
                        ie => ie.IsInformationElement(GsmAirInterfaceInformationElements.ChannelType),
                        OnGsmChannelType), ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement(StandardInformationElements.Mode),
                        OnMode));
            }
        }

        protected IComposerTask VoipComposerTask
        {
            get
            {
                // VoipEnd and VoipError only clear the value; they leave the session flag and the
                // codec fields as they were.
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<SipInviteResponseMessage>(
                        msg => msg.IsMessage(SipMessages.SipInvite200Ok), OnSipInviteResponseMessage),
                    ComposerTaskBuilder.Receive<SipUpdateResponseMessage>(
                        msg => msg.IsMessage(SipMessages.SipUpdateResponse), OnSipUpdateResponseMessage),
                    ComposerTaskBuilder.Receive<SipByeResponseMessage>(
                        msg => msg.IsMessage(SipMessages.SipBye200Ok), OnSipByeResponseMessage),
                    ComposerTaskBuilder.Receive<VoipEnd>(
                        ie => ie.IsInformationElement(StandardInformationElements.VoipEnd),
                        ie => SetValueOutOfContext()), ComposerTaskBuilder.Receive<VoipError>(
                        ie => ie.IsInformationElement(StandardInformationElements.VoipError),
                        ie => SetValueOutOfContext()));
            }
        }

        protected override void OnOutOfContext(InformationElement informationElement)
        {
            // The base handling runs first. The reset below applies only when the mobile device
            // identity goes out of context, so a new device cannot pick up a codec staged or
            // applied for the previous one.
            base.OnOutOfContext(informationElement);
            if (informationElement.IsInformationElement(StandardInformationElements.MobileDeviceIdentity))
            {
                this.currentAudioCodec = null;
                this.PendingAudioCodec = null;
                this.ongoingVoipSession = false;
            }
        }

        /// <summary>
        /// Gives subclasses a direct way to apply a codec. A null codec is ignored. Otherwise,
        /// OnVoipCodec applies the codec at once and clears the pending field that was just set, so
        /// it ends up null.
        /// </summary>
        protected void UpdateVoipAudioCodec(AudioCodecType? codec)
        {
            if (codec != null)
            {
                this.PendingAudioCodec = codec;
                this.OnVoipCodec(codec);
            }
        }

        #region Properties

        protected RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        protected bool IsGsmService
        {
            get
            {
                // False when no radio technology has been received yet or the latest one is out of
                // context.
                return InformationElement.IsNotNullAndInContext(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Gsm;
            }
        }

        private AudioCodecType? PendingAudioCodec
        {
            get { return this.pendingAudioCodec; }
            set { this.pendingAudioCodec = value; }
        }

        #endregion

        #region Handler functions

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.SetValueOutOfContext();
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            this.LatestRadioTechnology = ie;

            // The element is stored before this check, so an out-of-context or non-GSM technology
            // both clears the value and makes IsGsmService false.
            if (ie.InContext == false || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm)
            {
                this.SetValueOutOfContext();
            }
        }

        private void OnGsmChannelMode(GsmChannelMode ie)
        {
            // Stored even when out of context; the null-and-context check in
            // CreateSpeechCodecBasedOnGsmInformation then suppresses any update.
            this.channelMode = ie;
            this.CreateSpeechCodecBasedOnGsmInformation();
        }

        private void OnGsmChannelType(GsmChannelType ie)
        {
            // An out-of-context channel type changes nothing, so the earlier fullRate flag still
            // holds.
            if (ie.InContext == false)
            {
                return;
            }

            GsmChannelTypeValue channelTypeValue = ie.ChannelTypeValue;
            switch (channelTypeValue)
            {
                // Only these four traffic-channel variants count as full rate. Every other channel
                // type value, including half-rate ones, falls to the default.
                case GsmChannelTypeValue.TchFullRateChannel:
                case GsmChannelTypeValue.TchFullRateChannelUplinkMuted:
                case GsmChannelTypeValue.TchFullRateChannelAMR:
                case GsmChannelTypeValue.TchFullRateChannelAMRUplinkMuted:
                    this.fullRate = true;
                    break;
                default:
                    this.fullRate = false;
                    break;
            }

            this.CreateSpeechCodecBasedOnGsmInformation();
        }

        private void CreateSpeechCodecBasedOnGsmInformation()
        {
            // Runs after either a channel type or a channel mode arrives, so the two can come in
            // any order. For example, TchFullRateChannel followed by SpeechV2 sets EnhancedFull,
            // while the same mode on a half-rate channel matches no half-rate case and leaves the
            // value unchanged.
            if (InformationElement.IsNotNullAndInContext(this.channelMode))
            {
                if (this.fullRate == true)
                {
                    this.CreateGsmFullRateCodec();
                }
                else
                {
                    this.CreateGsmHalfRateCodec();
                }
            }
        }

        private void OnMode(Mode ie)
        {
            // Will cause an OutOfContext if it is VoIP
            if (this.ongoingVoipSession)
            {
                return;
            }

            // Outside a VoIP session, only an in-context dedicated mode keeps the current value.
            if (ie.InContext == false || ie.Value != ModeValue.Dedicated)
            {
                this.SetValueOutOfContext();
            }
        }

        private void OnNasCcReleaseMessage(Release msg)
        {
            // Undecodable messages are ignored. On a GSM service a CC Release does not clear the
            // value; there the RR Channel Release or another event does it.
            if (msg.TryDecodeMessage() && this.IsGsmService == false)
            {
                this.SetValueOutOfContext();
            }
        }

        private void OnGsmRrChannelReleaseMessage(ChannelRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.SetValueOutOfContext();
            }
        }

        #endregion

        private void CreateGsmFullRateCodec()
        {
            GsmChannelModeValue gsmChannelMode = this.channelMode.ChannelModeValue;
            // Channel mode values not listed here leave the previously set value in place.
            switch (gsmChannelMode)
            {
                case GsmChannelModeValue.SpeechV1:
                    SetValue(SpeechCodecValue.GsmFull);
                    break;
                case GsmChannelModeValue.SpeechV2:
                    SetValue(SpeechCodecValue.EnhancedFull);
                    break;
                case GsmChannelModeValue.SpeechV3:
                    SetValue(SpeechCodecValue.AmrFull);
                    break;
                case GsmChannelModeValue.SpeechV4:
                    SetValue(SpeechCodecValue.OfrAmrWideband);
                    break;
                case GsmChannelModeValue.SpeechV5:
                    SetValue(SpeechCodecValue.AmrFullWB);
                    break;
                case GsmChannelModeValue.SpeechV6:
                    SetValue(SpeechCodecValue.OhrAmrWideband);
                    break;
            }
        }

        private void CreateGsmHalfRateCodec()
        {
            GsmChannelModeValue gsmChannelMode = this.channelMode.ChannelModeValue;
            // This table has no SpeechV2 case. SpeechV4 to SpeechV6 map to the same values as in
            // the full-rate table.
            switch (gsmChannelMode)
            {
                case GsmChannelModeValue.SpeechV1:
                    SetValue(SpeechCodecValue.GsmHalf);
                    break;
                case GsmChannelModeValue.SpeechV3:
                    SetValue(SpeechCodecValue.AmrHalf);
                    break;
                case GsmChannelModeValue.SpeechV4:
                    SetValue(SpeechCodecValue.OfrAmrWideband);
                    break;
                case GsmChannelModeValue.SpeechV5:
                    SetValue(SpeechCodecValue.AmrFullWB);
                    break;
                case GsmChannelModeValue.SpeechV6:
                    SetValue(SpeechCodecValue.OhrAmrWideband);
                    break;
            }
        }

        #region SIP codec related functions

        private void OnSipInviteResponseMessage(SipInviteResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                var codecFromMessage = ExtractPossibleVoipCodec(msg);

                // A success takes the SDP codec if there is one, otherwise the pending one. For
                // example, a session-progress response carrying AMR_WB stages it, and a later
                // success without SDP then sets AmrFullWB. If both are null, nothing changes.
                if (msg.StatusLine.IsSuccess)
                {
                    var codec = codecFromMessage ?? this.PendingAudioCodec;
                    if (codec != null)
                    {
                        OnVoipCodec(codec);
                    }
                }
                else if (msg.StatusLine.IsSessionProgress && codecFromMessage != null)
                {
                    OnPendingVoipCodec(codecFromMessage);
                }
            }
        }

        private static AudioCodecType? ExtractPossibleVoipCodec(SipBaseMessage msg)
        {
            // Null when there is no SDP payload; DefaultVoipCodec may itself be null.
            return msg.OptionalSdpPayload == null ? null : msg.OptionalSdpPayload.DefaultVoipCodec;
        }

        private void OnSipUpdateResponseMessage(SipUpdateResponseMessage msg)
        {
            // Only decoded successful responses that carry an SDP codec have any effect.
            if (msg.TryDecodeMessage() && msg.StatusLine.IsSuccess)
            {
                var codecFromMessage = ExtractPossibleVoipCodec(msg);
                if (codecFromMessage == null)
                {
                    return;
                }

                // If no codec has been applied yet, the codec waits for the INVITE success. Once a
                // session codec exists, the change is applied immediately.
                if (this.currentAudioCodec == null)
                {
                    this.OnPendingVoipCodec(codecFromMessage);
                }
                else
                {
                    this.OnVoipCodec(codecFromMessage);
                }
            }
        }

        private void OnSipByeResponseMessage(SipByeResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                this.SetValueOutOfContext();
                // Clearing the flag lets OnMode clear the value again on later non-dedicated
                // modes.
                this.ongoingVoipSession = false;
            }
        }

        private void OnVoipCodec(AudioCodecType? codec)
        {
            // A null codec or one missing from the table clears the value, and in that case the
            // session flag is not set.
            if (codec != null && TryTranslateToSpeechCodec(codec.Value, out var speechCodecValue))
            {
                this.SetValue(speechCodecValue);
                this.ongoingVoipSession = true;
            }
            else
            {
                this.SetValueOutOfContext();
            }

            // Both branches record the codec, even an untranslatable one, and drop any pending
            // codec, so a staged codec is used at most once.
            this.currentAudioCodec = codec;
            this.PendingAudioCodec = null;
        }

        private void OnPendingVoipCodec(AudioCodecType? codec)
        {
            // A null codec keeps any earlier pending codec instead of erasing it.
            if (codec != null)
            {
                this.PendingAudioCodec = codec;
            }
        }

        private static bool TryTranslateToSpeechCodec(AudioCodecType voipCodec, out SpeechCodecValue speechCodecValue)
        {
            // Returns false for any codec type not in the table, and the out value is then the
            // enum default.
            return VoipToCommonSpeechCodecTranslation.TryGetValue(voipCodec, out speechCodecValue);
        }

        static SpeechCodecComposer()
        {
            // Six VoIP codec types are translated. EVS_NB maps to the general Evs value, and any
            // other codec type clears the value in OnVoipCodec.
            VoipToCommonSpeechCodecTranslation = new Dictionary<AudioCodecType, SpeechCodecValue>() {
                                                     {AudioCodecType.AMR_NB, SpeechCodecValue.AmrFull},
                                                     {AudioCodecType.AMR_WB, SpeechCodecValue.AmrFullWB},
                                                     {AudioCodecType.EVS_NB, SpeechCodecValue.Evs},
                                                     {AudioCodecType.IPMBMS_WB, SpeechCodecValue.IpmbmsWB},
                                                     {AudioCodecType.GSM_FR, SpeechCodecValue.GsmFull},
                                                     {AudioCodecType.GSM_EFR, SpeechCodecValue.EnhancedFull}
                                                 };
        }

        #endregion


    }
}
