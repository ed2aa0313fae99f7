/*
 * Derives an EPS DRX long-cycle value from decoded RRC connection setup, reconfiguration and
 * reestablishment messages, and reports it as out of context when the EPS RRC state, the current
 * radio technology or an equipment disconnect shows it no longer applies. OnActivate wires six
 * receivers. The three message handlers each decode their message, take its R8 content and hand
 * the dedicated radio resource configuration to one shared method. That method walks the optional
 * chain down to the DRX setup, maps its coded long-cycle byte through the static ValueLookup table
 * and passes the result to CreateIfChanged with the message time. The three information-element
 * handlers only ever call CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    /// <summary>
    /// Handles information regarding the DRX Long cycle for EPS.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SharedProducer)]
    [ComposerDependency(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionReconfiguration)]
    [ComposerDependency(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionReestablishment)]
    [ComposerDependency(InformationElementIdentity.EpsRrcStateEpsBased)]
    [ComposerDependency(InformationElementIdentity.RadioTechnologycurrent)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsDrxLongCycleComposer : NORRIRA.InformationElement.EpsDrxLongCycleComposer
    {
        /// <summary>
        /// The lookup table for long cycle.
        /// </summary>
        private static readonly Dictionary<byte, int> ValueLookup = new Dictionary<byte, int>
                                                                        {
                                                                            { 0, 10 }, 
                                                                            { 1, 20 },
                                                                            { 2, 32 },
                                                                            { 3, 40 },
                                                                            { 4, 64 },
                                                                            { 5, 80 },
                                                                            { 6, 128 },
                                                                            { 7, 160 },
                                                                            { 8, 256 },
                                                                            { 9, 320 },
                                                                            { 10, 512 },
                                                                            { 11, 640 },
                                                                            { 12, 1024 },
                                                                            { 13, 1280 },
                                                                            { 14, 2048},
                                                                            { 15, 2560}
                                                                        };
        
        /// <summary>
        /// Called when active.
        /// </summary>
        /// <returns>Composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each receiver pairs a type with an identity filter that matches one
            // ComposerDependency attribute on the class, so an element or message of the same type
            // but another identity reaches none of these handlers.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionSetup), this.OnEpsRrcConnectionSetup),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionReconfiguration), this.OnEpsRrcConnectionReconfiguration),
                ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(msg => msg.IsMessage(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionReestablishment), this.OnEpsRrcConnectionReestablishment),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcStateEpsBased), this.OnEpsRrcState),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnologycurrent), this.OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Called when a composer should be created with default values.
        /// </summary>
        /// <returns>Newly created composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // The class has no instance fields, only the static lookup table, so a fresh instance
            // carries no state of its own.
            return new EpsDrxLongCycleComposer();
        }

        /// <summary>
        /// When Rrc connection setup is received.
        /// </summary>
        /// <param name="msg">Rrc connection setup message.</param>
        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // If decoding fails, the message is dropped and nothing is emitted: neither a value
            // nor out of context.
            if (msg.TryDecodeMessage())
            {
                // GetR8 can yield null, and then the message carries nothing this composer reads.
                var eNodeBRRCConnectionSetupV890Ies = msg.GetR8();

                if (eNodeBRRCConnectionSetupV890Ies != null)
                {
                    // The dedicated configuration is passed without its own null check here,
                    // because the shared method returns early on a null argument.
                    this.OnradioResourceConfigDedicated(msg.UtcTime, eNodeBRRCConnectionSetupV890Ies.radioResourceConfigDedicated);
                }
            }
        }

        /// <summary>
        /// When Rrc connection reconfiguration is received.
        /// </summary>
        /// <param name="msg">Rrc connection reconfiguration message.</param>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                var eNodeBRRCConnectionReconfigurationV890Ies = msg.GetR8();

                // Unlike setup and reestablishment, reconfiguration exposes the dedicated
                // configuration as an optional field. Both the R8 content and that field are
                // checked, so a reconfiguration without it emits nothing.
                if (eNodeBRRCConnectionReconfigurationV890Ies != null && eNodeBRRCConnectionReconfigurationV890Ies.OptionalradioResourceConfigDedicated != null)
                {
                    this.OnradioResourceConfigDedicated(msg.UtcTime, eNodeBRRCConnectionReconfigurationV890Ies.OptionalradioResourceConfigDedicated);
                }
            }
        }

        /// <summary>
        /// When Rrc connection reestablishment is received.
        /// </summary>
        /// <param name="msg">Rrc connection reestablishment message.</param>
        private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
        {
            if (msg.TryDecodeMessage())
            {
                var eNodeBRRCConnectionReestablishmentV890Ies = msg.GetR8();

                // This follows the same path as setup: a failed decode or null R8 content emits
                // nothing.
                if (eNodeBRRCConnectionReestablishmentV890Ies != null)
                {
                    this.OnradioResourceConfigDedicated(msg.UtcTime, eNodeBRRCConnectionReestablishmentV890Ies.radioResourceConfigDedicated);
                }
            }
        }

        /// <summary>
        /// When radio resource config dedicated is received.
        /// </summary>
        /// <param name="utcTime">System Time.</param>
        /// <param name="radioResourceConfigDedicated">Radio resource config dedicated element.</param>
        private void OnradioResourceConfigDedicated(UtcTime utcTime, IeRadioResourceConfigDedicated radioResourceConfigDedicated)
        {
            // Any missing link ends processing with no output. The chain runs from the dedicated
            // configuration through the MAC main config, its explicit value and the DRX config to
            // the setup branch. An absent DRX setup is therefore not reported as out of context,
            // unlike an unknown code further down.
            if (radioResourceConfigDedicated == null || radioResourceConfigDedicated.Optionalmac_MainConfig == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config.Optionalsetup == null)
            {
                return;
            }

            // Only the DRX config is kept, since its setup branch is known to be non-null after
            // the check above.
            var drxConfiguration = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;

            // The coded field _choice_4 is the table key. Keys 0 to 15 are defined, so a code of
            // 16 or more takes the out-of-context branch.
            if (ValueLookup.Keys.Contains(drxConfiguration.Optionalsetup._choice_4))
            {
                // For example, a code of 5 looks up 80, and 80 goes to CreateIfChanged with the
                // message time; a code of 0 gives 10 and 15 gives 2560.
                this.CreateIfChanged(utcTime, EpsDrxLongCycleComposer.ValueLookup[drxConfiguration.Optionalsetup._choice_4]);
            }
            else
            {
                // An undefined code still produces a timestamped out-of-context result rather than
                // being ignored.
                this.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// When EPS RRC state information element is received.
        /// </summary>
        /// <param name="ie">EPS RRC state information element.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // An RRC state that is null or not valid is handled the same as a state other than
            // Connected.
            if (ie.IsNotNullAndIsValid())
            {
                // A valid Connected state emits nothing, so the value is only set again by a later
                // setup, reconfiguration or reestablishment message.
                if (ie.Value != EpsRrcStateValue.Connected)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// When Radio Technology information element is received.
        /// </summary>
        /// <param name="ie">Radio Technology information element.</param>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // This handler checks IsNotNullAndInContext rather than the validity check used for
            // the RRC state. A null or out-of-context element marks the value out of context.
            if (ie.IsNotNullAndInContext())
            {
                // E_UTRA itself emits nothing; any other technology marks the value out of
                // context.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.E_UTRA)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// When Equipment disconnect information element is received.
        /// </summary>
        /// <param name="ie">Equipment disconnect information element.</param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the value out of context without looking at the element's
            // content.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
