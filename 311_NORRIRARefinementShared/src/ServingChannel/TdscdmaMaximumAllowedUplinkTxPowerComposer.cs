/*
 * Composes the maximum allowed uplink transmit power for a TD-SCDMA mobile from RRC Connection
 * Setup messages, and marks the value out of context when an EquipmentDisconnect element arrives.
 * OnActivate builds a choice of two receive tasks. Each task checks the incoming item's identity
 * before passing it to its handler.
 */
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.TdscdmaImsi)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    public sealed class TdscdmaMaximumAllowedUplinkTxPowerComposer
        : NORRIRA.InformationElement.TdscdmaMaximumAllowedUplinkTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<RrcConnectionSetup>(msg =>
                {
                    return msg.IsMessage(MessageIdentity.RrcConnectionSetup);
                },
                OnRrcConnectionSetupMessage),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie =>
                {
                    return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
                },
                OnEquipmentDisconnect));
        }

        /// <summary>
        /// The default instance is a fresh composer of this same sealed type, with no carried-over
        /// state.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaMaximumAllowedUplinkTxPowerComposer();
        }

        private void OnRrcConnectionSetupMessage(RrcConnectionSetup msg)
        {
            // A message that fails to decode, or is addressed to another mobile, is ignored and
            // leaves the current value untouched.
            if (msg.TryDecodeMessage() && ExtendsRrcConnectionSetup.IsMessageToThisMs(msg))
            {
                var txPower = ExtendsRrcConnectionSetup.GetMaxAllowedUplinkTxPower(msg);
                // A null result means the setup carried no maximum power, so nothing is created
                // and the previous value stands.
                if (null != txPower)
                {
                    // The raw number is wrapped as a TdscdmaUeTxPower in dBm and stamped with the
                    // message's UTC time.
                    CreateIfChanged(msg.UtcTime, new NORRIRA.Business.TdscdmaUeTxPower(txPower.Value, Unit.dBm));
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
