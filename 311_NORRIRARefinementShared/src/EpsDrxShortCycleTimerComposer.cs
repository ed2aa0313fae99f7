/*
 * Tracks the LTE short DRX cycle timer by reading the dedicated radio resource configuration in
 * RRC connection setup, reconfiguration and reestablishment messages. Each message is decoded, its
 * r8 branch taken, and the DRX part of its MAC main configuration passed to the inherited
 * CreateIfChanged or CreateOutOfContext. RRC state, radio technology and equipment disconnect
 * elements mark the value out of context once the link is no longer a connected Eutra link. The
 * attributes name the same six inputs that OnActivate receives.
 */
namespace NORRIRA.Refinement.Shared
{
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Each dependency names a message or element that OnActivate filters on, so the two lists
    /// should be kept in step when an input is added or removed.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.RRCConnectionReestablishment_DL_CCCH)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionSetup)]
    [ComposerProducerIdentity((ProducerIdentity)65521)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.MESSAGE_RRCCONNECTIONRECONFIGURATION)]
    public sealed class EpsDrxShortCycleTimerComposer : NORRIRA.InformationElement.EpsDrxShortCycleTimerComposer
    {
        /// <summary>
        /// Every receiver checks the identity as well as the type, so an input of a matching type
        /// but another identity is not handled here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsRrcConnectionSetup),
                    OnEpsRrcConnectionSetup),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.MESSAGE_RRCCONNECTIONRECONFIGURATION),
                    OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.RRCConnectionReestablishment_DL_CCCH),
                    OnEpsRrcConnectionReestablishment),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect)
                );
        }

        /// <summary>
        /// The default instance is a new composer built with the parameterless constructor.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsDrxShortCycleTimerComposer();
        }

        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // If decoding fails, nothing is created and the last reported value stands.
            if (((DecodedMessage) msg).TryDecodeMessage())
            {
                var r8 = ExtendsEpsRrcConnectionSetup.GetR8(msg);
                if (r8 != null)
                    OnRadioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
            }
        }

        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (((DecodedMessage) msg).TryDecodeMessage())
            {
                var r8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
                // Here the dedicated configuration is optional, so a reconfiguration without it
                // leaves the value unchanged rather than releasing it.
                if (r8 != null)
                    if (r8.OptionalradioResourceConfigDedicated != null)
                        OnRadioResourceConfigDedicated(msg.UtcTime, r8.OptionalradioResourceConfigDedicated);
            }
        }

        private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
        {
            if (((DecodedMessage) msg).TryDecodeMessage())
            {
                var r8 = ExtendsEpsRrcConnectionReestablishment.GetR8(msg);
                if (r8 != null)
                    OnRadioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
            }
        }

        /// <summary>
        /// Walks the optional chain from the dedicated configuration down to drx_Config. A missing
        /// level leaves the previous value in place. Examples of a missing level are no
        /// mac_MainConfig, or a MAC config with no explicit value. Only a drx_Config that is
        /// present can release or set the timer.
        /// </summary>
        private void OnRadioResourceConfigDedicated(UtcTime utcTime, IeRadioResourceConfigDedicated radioResourceConfigDedicated)
        {
            if (radioResourceConfigDedicated != null)
            {
                if (radioResourceConfigDedicated.Optionalmac_MainConfig != null)
                {
                    if (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue != null)
                    {
                        if (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config !=
                            null)
                        {
                            var drxConfig = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.
                                Optionaldrx_Config;
                            // A drx_Config without a setup branch releases DRX and marks the value
                            // out of context, as does a setup branch without shortDRX.
                            if (drxConfig.Optionalsetup != null)
                            {
                                if (drxConfig.Optionalsetup.OptionalshortDRX != null)
                                {
                                    // Passes the drxShortCycleTimer field from shortDRX straight
                                    // to the base class.
                                    CreateIfChanged(utcTime, drxConfig.Optionalsetup.OptionalshortDRX.drxShortCycleTimer);
                                }
                                else
                                    CreateOutOfContext(utcTime);
                            }
                            else
                                CreateOutOfContext(utcTime);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A state element that is missing or fails the validity check marks the value out of
        /// context. So does any state other than Connected. Connected itself creates nothing, and
        /// the timer is set again only by the next configuration message.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value != EpsRrcStateValue.Connected)
                    CreateOutOfContext(ie.UtcTime);
            }
            else
                CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // This uses the in-context check, whereas the RRC state handler uses the validity
            // check. A missing or out-of-context technology marks the value out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Only Eutra keeps the current value; any other technology invalidates it.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Eutra)
                    CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Any disconnect marks the value out of context, whatever else the element holds.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
