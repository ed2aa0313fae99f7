/*
 * Derives an EPS DRX on-duration timer value from decoded RRC connection setup, reconfiguration
 * and reestablishment messages, and reports it as out of context when the EPS RRC state, the
 * current radio technology or an equipment disconnect shows it no longer applies. OnActivate
 * registers six receivers. The three message handlers decode their message, fetch its R8 content
 * and forward the dedicated radio resource configuration to a shared method. That method descends
 * to the DRX setup branch, translates its onDurationTimer code through the static ValueLookup
 * table and passes the byte result to CreateIfChanged. The remaining three handlers only ever call
 * CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Shared
{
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
    /// Handles information regarding the DRX On Duration Timer for EPS.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SharedProducer)]
    [ComposerDependency(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionReconfiguration)]
    [ComposerDependency(MessageIdentity.L3SignalingMessageSetL3EpsEpsRrcConnectionReestablishment)]
    [ComposerDependency(InformationElementIdentity.EpsRrcStateEpsBased)]
    [ComposerDependency(InformationElementIdentity.RadioTechnologycurrent)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsDrxOnDurationTimerComposer : NORRIRA.InformationElement.EpsDrxOnDurationTimerComposer
    {
        /// <summary>
        /// The lookup table for on duration timer.
        /// </summary>
        private static readonly Dictionary<byte, byte> ValueLookup = new Dictionary<byte, byte>
                                                                         {
                                                                             { 0, 1 }, 
                                                                             { 1, 2 }, 
                                                                             { 2, 3 }, 
                                                                             { 3, 4 }, 
                                                                             { 4, 5 }, 
                                                                             { 5, 6 }, 
                                                                             { 6, 8 }, 
                                                                             { 7, 10 }, 
                                                                             { 8, 20 }, 
                                                                             { 9, 30 }, 
                                                                             { 10, 40 }, 
                                                                             { 11, 50 }, 
                                                                             { 12, 60 }, 
                                                                             { 13, 80 }, 
                                                                             { 14, 100 }, 
                                                                             { 15, 200 }
                                                                         };
        
        /// <summary>
        /// Called when active.
        /// </summary>
        /// <returns>Composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each identity filter corresponds to one ComposerDependency attribute. A new trigger
            // needs both a receiver here and a matching attribute, or it is filtered out.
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
            // No instance fields exist, only the static table, so the new instance starts with no
            // state of its own.
            return new EpsDrxOnDurationTimerComposer();
        }

        /// <summary>
        /// When Rrc connection setup is received.
        /// </summary>
        /// <param name="msg">Rrc connection setup message.</param>
        private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
        {
            // A message that fails to decode produces no output at all.
            if (msg.TryDecodeMessage())
            {
                // GetR8 may return null, in which case nothing is read from the message.
                var eNodeBRRCConnectionSetupV890Ies = msg.GetR8();

                if (eNodeBRRCConnectionSetupV890Ies != null)
                {
                    // No null check on the dedicated configuration is needed here, because the
                    // shared method returns on null.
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

                // Reconfiguration carries the dedicated configuration as an optional field, so it
                // is checked here too. A reconfiguration that omits it leaves this composer
                // silent.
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

                // As with setup, a failed decode or missing R8 content emits nothing.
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
            // Each optional level is tested in order before it is dereferenced: the dedicated
            // configuration, MAC main config, explicit value, DRX config and setup branch. Any gap
            // returns silently instead of marking the value out of context.
            if (radioResourceConfigDedicated == null || radioResourceConfigDedicated.Optionalmac_MainConfig == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config == null || radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config.Optionalsetup == null)
            {
                return;
            }

            // The setup branch is read from this DRX config, which the check above guarantees is
            // non-null.
            var drxConfiguration = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;

            // The onDurationTimer code is the table key. Only codes 0 to 15 are present, so any
            // higher code goes to the out-of-context branch.
            if (ValueLookup.Keys.Contains(drxConfiguration.Optionalsetup.onDurationTimer))
            {
                // For example, a code of 6 maps to 8 and a code of 7 to 10. The largest, code 15,
                // maps to 200, which still fits the byte value type.
                this.CreateIfChanged(utcTime, ValueLookup[drxConfiguration.Optionalsetup.onDurationTimer]);
            }
            else
            {
                // An unknown code yields an out-of-context result at the message time rather than
                // being skipped.
                this.CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// When EPS RRC state information element is received.
        /// </summary>
        /// <param name="ie">EPS RRC state information element.</param>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // A null or invalid RRC state element leads to out of context, exactly like a valid
            // non-Connected state.
            if (ie.IsNotNullAndIsValid())
            {
                // A valid Connected state emits nothing; a new value only comes from a later RRC
                // message handled above.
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
            // This handler uses IsNotNullAndInContext, a different check from the RRC state
            // handler. Failing it marks the value out of context.
            if (ie.IsNotNullAndInContext())
            {
                // When the current technology is E_UTRA, nothing is emitted; any other technology
                // marks the value out of context.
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
            // A disconnect marks the value out of context regardless of what the element holds.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
