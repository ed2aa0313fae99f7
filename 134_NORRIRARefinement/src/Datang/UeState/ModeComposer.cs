/*
 * Tracks the UE mode (idle, connected or packet) from Datang decoder messages and records a new
 * mode through the inherited CreateIfChanged only when it differs. OnActivate pairs the base task
 * with one receive branch per Datang message type. Each branch sends its message to a handler that
 * first decodes the message and returns if decoding fails. The GSM handlers read the dedicated
 * channel type, the serving cell information and the GPRS timeslot validity. The WCDMA handlers
 * act only when the inherited CurrentRat allows it, and handlers also read the inherited
 * LatestMode.
 */
namespace NORRIRA.Refinement.Datang.UeState
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using RatValue = NORRIRA.IdentityRepository.RadioTechnology;

    [ComposerProducerIdentity(ProducerIdentity.DatangUeState)]
    [ComposerDependency(MessageIdentity.DatangGsmServingCellSystemInformation)]
    [ComposerDependency(MessageIdentity.DatangGsmDedicatedChannelInformation)]
    [ComposerDependency(MessageIdentity.DatangOtherRadioParametersGeneric)]
    [ComposerDependency(MessageIdentity.DatangDedicatedChannelConfiguration)]
    [ComposerDependency(MessageIdentity.DatangGprsTfiTimeslotConfiguration)]
    [ComposerDependency(MessageIdentity.DatangRrcState)]
    public class ModeComposer : Shared.UeState.ModeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive branch filters on the message identity before passing the typed message
            // to its handler, and the base task stays in the choice alongside these branches.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DatangGsmDedicatedChannelInformation>(msg => msg.IsMessage(MessageIdentity.DatangGsmDedicatedChannelInformation),
                    OnDatangGsmDedicatedChannelInformationMessage),
                ComposerTaskBuilder.Receive<DatangGsmServingCellSystemInformation>(msg => msg.IsMessage(MessageIdentity.DatangGsmServingCellSystemInformation),
                    OnDatangGsmServingCellSystemInformationMessage),
                ComposerTaskBuilder.Receive<DatangOtherRadioParametersGeneric>(msg => msg.IsMessage(MessageIdentity.DatangOtherRadioParametersGeneric),
                    OnDatangOtherRadioParametersGenericMessage),
                ComposerTaskBuilder.Receive<DatangDedicatedChannelConfiguration>(msg => msg.IsMessage(MessageIdentity.DatangDedicatedChannelConfiguration),
                    OnDatangDedicatedChannelConfigurationMessage),
                ComposerTaskBuilder.Receive<DatangGprsTfiTimeslotConfiguration>(msg => msg.IsMessage(MessageIdentity.DatangGprsTfiTimeslotConfiguration),
                    OnDatangGprsTfiTimeslotConfigurationMessage)
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance that holds none of this instance's mode state.
            return new ModeComposer();
        }

        private void OnDatangGsmServingCellSystemInformationMessage(DatangGsmServingCellSystemInformation msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Serving cell information sets Idle only when no mode is recorded yet or the latest
            // mode is out of context, so it does not override a mode that is still in context.
            if (LatestMode == null || !LatestMode.InContext)
                CreateIfChanged(msg.UtcTime, ModeValue.Idle);
        }

        private void OnDatangGsmDedicatedChannelInformationMessage(DatangGsmDedicatedChannelInformation msg)
        {
            if (!msg.TryDecodeMessage() ||
                msg.parameters.OptionalGsmDedicatedChannelInformation == null)
                return;

            // SDCCH and SDCCH/45 give Connected and an uplink TBF gives Packet. Any other channel
            // type, including values not listed here, gives Idle.
            switch (msg.parameters.OptionalGsmDedicatedChannelInformation.ChannelType)
            {
                case DedicatedChannelType.SDCCH: //SDCCH
                case DedicatedChannelType.SDCCH45: //SDCCH/45
                    CreateIfChanged(msg.UtcTime, ModeValue.Connected);
                    break;
                case DedicatedChannelType.UplinkTBF: //Uplink TBF
                    CreateIfChanged(msg.UtcTime, ModeValue.Packet);
                    break;
                default:
                    CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                    break;
            }
        }

        private void OnDatangGprsTfiTimeslotConfigurationMessage(DatangGprsTfiTimeslotConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This handler needs a valid RAT of any value, unlike the WCDMA handlers below.
                // Without a valid RAT, or without timeslot configuration, the message is ignored.
                if ((CurrentRat != null) && (CurrentRat.IsValid()))
                {
                    if ((msg.parameters.OptionalGprsTfiTimeslotConfig != null))
                    {
                        // The result is Idle only when both direction flags are zero. For example,
                        // DownlinkValid 0 with UplinkValid 1 gives Packet.
                        if (msg.parameters.OptionalGprsTfiTimeslotConfig.DownlinkValid == 0
                            && msg.parameters.OptionalGprsTfiTimeslotConfig.UplinkValid == 0)
                            CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                        else
                            CreateIfChanged(msg.UtcTime, ModeValue.Packet);
                    }
                }
            }
        }

        private void OnDatangOtherRadioParametersGenericMessage(DatangOtherRadioParametersGeneric msg)
        {
            if (!msg.TryDecodeMessage() ||
                msg.parameters == null ||
                msg.parameters.OptionalRrcState == null ||
                CurrentRat == null)
            {
                return;
            }

            // A null RAT has already returned above, but a RAT that is not yet valid falls
            // through. The RRC state is therefore applied when the RAT is WCDMA or still invalid.
            if (CurrentRat.IsValid() &&
                CurrentRat.Value != RatValue.WCDMA)
            {
                return;
            }

            // RrcIdle maps to Idle, and every other module state maps to Connected.
            CreateIfChanged(msg.UtcTime, msg.parameters.OptionalRrcState.ModuleState == RrcModuleState.RrcIdle
                ? ModeValue.Idle
                : ModeValue.Connected);
        }

        private void OnDatangDedicatedChannelConfigurationMessage(DatangDedicatedChannelConfiguration msg)
        {
            // Unlike the RRC state handler, this one requires a RAT that is both valid and WCDMA.
            if (!msg.TryDecodeMessage() ||
                CurrentRat == null ||
                !CurrentRat.IsValid() ||
                CurrentRat.Value != RatValue.WCDMA)
            {
                return;
            }

            if (msg.parameters == null)
                return;

            // Without dedicated physical channel parameters the mode is left unchanged. With them,
            // at least one physical channel gives Connected, and a null or empty channel list
            // gives Idle.
            if (msg.parameters.OptionalDedicatedPhychParameters != null)
            {
                if (msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels != null
                    && msg.parameters.OptionalDedicatedPhychParameters.OptionalChannels.PhysicalChannels.Count > 0)
                    CreateIfChanged(msg.UtcTime, ModeValue.Connected);
                else
                    CreateIfChanged(msg.UtcTime, ModeValue.Idle);
            }
        }
    }
}
