/*
 * Maps three decoded Nokia message types onto mode values for the mode information element.
 * OnActivate offers one receive task per message type in a single choice, each filtered by message
 * identity and routed to its own handler. Every handler first decodes its message and drops it if
 * decoding fails, then passes the message's UTC time and a chosen mode to the inherited
 * CreateIfChanged. The class keeps no fields of its own, so each message is judged alone, without
 * regard to earlier ones.
 */
using NORRIRA.Refinement.Composer;
using Refinement = NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Nokia
{
    /// <summary>
    /// This Composer will take care of creating Mode Information Element.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LegacyNokiaEDT)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.LegacyNokia6280)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaMobileRegistrationStatus)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaFtdGsmReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaChannelConfigurationInformation)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaGprs)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaFtd)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaEDT)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaGPSLoss)]
    public class LegacyModeComposer : ModeComposer
    {
        /// <summary>
        /// Each predicate tests the message identity, so a typed handler only receives the message
        /// kind it is declared for.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] choiceTasks = new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<NokiaMobileRegistrationStatus>(msg => msg.IsMessage(MessageIdentity.NokiaMobileRegistrationStatus), OnNokiaMobileRegistrationStatusMessage),
                    ComposerTaskBuilder.Receive<NokiaFtdGsmReport>(msg => msg.IsMessage(MessageIdentity.NokiaFtdGsmReport), OnNokiaFtdGsmReport),
                    ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation>(msg => msg.IsMessage(MessageIdentity.NokiaChannelConfigurationInformation), OnNokiaChannelConfigurationInformationMessage)
                };
            return ComposerTaskBuilder.Choice(choiceTasks);
        }

        /// <summary>
        /// Returns a fresh instance; with no fields in this class there is no state to reset.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new LegacyModeComposer();
        }

        private void OnNokiaChannelConfigurationInformationMessage(NokiaChannelConfigurationInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A valid ARFCN decides the message outright: Idle is reported and the channel
                // type below is never examined.
                if (msg.Arfcn.IsValid)
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                    return;
                }

                // Only the first matching channel-type test in this chain reports a mode; a type
                // that matches none of them reports nothing here.
                if (NokiaUtility.IsNokiaChannelTypeIdle(msg.ChannelType))
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.Camped);
                }
                else if (NokiaUtility.IsNokiaChannelTypeDedicated(msg.ChannelType))
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.Paging);
                }
                else if (NokiaUtility.IsNokiaChannelTypePacketIdle(msg.ChannelType))
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.PacketIdle);
                }
                else if (NokiaUtility.IsNokiaChannelTypePacketDedicated(msg.ChannelType))
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.PacketPaging);
                }

                // This test stands outside the chain above, so it runs whichever branch matched;
                // if a zero type also satisfied one of those tests, two modes are passed for the
                // same time, with Idle last.
                if (msg.ChannelType == 0)
                {
                    CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                }
            }
        }

        private void OnNokiaMobileRegistrationStatusMessage(NokiaMobileRegistrationStatus msg)
        {
            // Only a decoded status of 2 yields Idle; every other status leaves the mode
            // untouched.
            if (msg.TryDecodeMessage() && msg.status == 2)
            {
                CreateIfChanged(msg.UtcTime, ModeValue.Idle);
            }
        }
        private void OnNokiaFtdGsmReport(NokiaFtdGsmReport msg){
            if (msg.TryDecodeMessage())
            {
                // The optional data blocks are tried in the order 6630, 6280, normal, and only the
                // first non-null one is used; with all three null the report is ignored.
                if (msg.Optionaldata6630 != null)
                {
                    ProcessNokiaFtdGsmBcchString(msg.Optionaldata6630.OptionalBcch, msg.UtcTime);
                }
                else if (msg.Optionaldata6280 != null)
                {
                    ProcessNokiaFtdGsmBcchString(msg.Optionaldata6280.OptionalBcch, msg.UtcTime);
                }
                else if (msg.OptionaldataNormal != null)
                {
                    ProcessNokiaFtdGsmBcchString(msg.OptionaldataNormal.OptionalBcch, msg.UtcTime);
                }
            }
             
        }

        private void ProcessNokiaFtdGsmBcchString(IeNokiaFtdString bcchString, UtcTime utcTime)
            {
                // A block without a BCCH string contributes nothing.
                if (bcchString != null)
                {
                    short valueOfBcch = NokiaUtility.BcchStringToValue(NokiaUtility.GetString(bcchString));
                    // Only a converted value of -1 reports Idle; any other BCCH value reports no
                    // mode.
                    if (valueOfBcch == -1)
                    {
                        CreateIfChanged(utcTime, ModeValue.Idle);
                    }
                }
            }
    }
}
