/*
 * Produces the maximum number of uplink HARQ transmissions from the dedicated radio resource
 * configuration carried in RRC connection setup, reconfiguration and reestablishment messages. The
 * three message handlers decode their message, take the part returned by GetR8 and hand its
 * dedicated configuration to one shared helper. That helper walks down to maxHARQ_Tx, maps the tag
 * to a count and emits it through CreateIfChanged. RRC state other than connected, radio
 * technology other than E, null or out-of-context state inputs, and equipment disconnect mark the
 * value out of context instead. The class keeps no fields of its own.
 */
namespace NORRIRA.Refinement.Shared.LowLevelData
{
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer for the resulting information element <see cref="EpsMacHarqMaximumNumberOfTransmissions"/>.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Ascii)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
    public sealed class EpsMacHarqMaximumNumberOfTransmissionsComposer : NORRIRA.InformationElement.EpsMacHarqMaximumNumberOfTransmissionsComposer
    {
        /// <summary>
        /// Builds a choice of six receivers, one per message or information element the handlers
        /// accept, each matching by identity before routing to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionSetup>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup),
                    OnEpsRrcConnectionSetupMessage),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
                    OnEpsRrcConnectionReconfigurationMessage),
                ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionReestablishment>(
                    msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment),
                    OnEpsRrcConnectionReestablishmentMessage),
                ComposerTaskBuilder.Receive<EpsRrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                    OnEpsRrcState),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        /// <summary>
        /// Returns a new instance; as the class has no fields, it carries no state over.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacHarqMaximumNumberOfTransmissionsComposer();
        }

        private void OnEpsRrcConnectionSetupMessage(EpsRrcConnectionSetup msg)
        {
            // A message that fails to decode is dropped silently: the current value is neither
            // replaced nor marked out of context.
            if (msg.TryDecodeMessage())
            {
                var r8 = msg.GetR8();
                // When GetR8 returns null the message is ignored. Otherwise the dedicated
                // configuration is a plain member here and is forwarded as is.
                if (r8 != null)
                {
                    this.OnradioResourceConfigDedicated(
                        msg.UtcTime,
                        r8.radioResourceConfigDedicated);
                }
            }
        }

        private void OnEpsRrcConnectionReconfigurationMessage(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                var r8 = msg.GetR8();
                // Reconfiguration carries the dedicated configuration only optionally, so a
                // reconfiguration without it leaves the current value untouched.
                if (r8 != null && r8.OptionalradioResourceConfigDedicated != null)
                {
                    this.OnradioResourceConfigDedicated(
                        msg.UtcTime,
                        r8.OptionalradioResourceConfigDedicated);
                }
            }
        }

        private void OnEpsRrcConnectionReestablishmentMessage(EpsRrcConnectionReestablishment msg)
        {
            if (msg.TryDecodeMessage())
            {
                var r8 = msg.GetR8();
                // Handled like setup: a null GetR8 result is ignored, otherwise the dedicated
                // configuration is forwarded.
                if (r8 != null)
                {
                    this.OnradioResourceConfigDedicated(
                        msg.UtcTime,
                        r8.radioResourceConfigDedicated);
                }
            }
        }

        /// <summary>
        /// A value is produced only when mac_MainConfig, its explicit value, ul_SCH_Config and
        /// maxHARQ_Tx are all present. A missing level at any depth produces nothing and leaves the
        /// previous value in place.
        /// </summary>
        private void OnradioResourceConfigDedicated(DataModel.UtcTime utcTime, IeRadioResourceConfigDedicated radioResourceConfigDedicated)
        {
            if (radioResourceConfigDedicated.Optionalmac_MainConfig != null
             && radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue != null)
            {
                // The null-conditional operator turns a missing ul_SCH_Config into a null result,
                // which the next check treats like an absent maxHARQ_Tx.
                var maxHARQ_Tx = radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionalul_SCH_Config?.OptionalmaxHARQ_Tx;
                if (maxHARQ_Tx != null)
                {
                    // The value is stamped with the message's UTC time, not the time it is
                    // processed.
                    this.CreateIfChanged(
                        utcTime,
                        LookupMaxTransmissions(maxHARQ_Tx.maxHARQ_Tx));
                }
            }
        }

        /// <summary>
        /// Turns the enumerated tag byte into a transmission count. The tags cover 1 to 8, then 10,
        /// 12, 16, 20, 24 and 28, so the tag n10 yields 10. Any byte outside these tags falls to
        /// the default and yields 28, the same as n28.
        /// </summary>
        private static int LookupMaxTransmissions(byte maxHarqTx)
        {
            switch (maxHarqTx)
            {
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n1:
                    return 1;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n2:
                    return 2;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n3:
                    return 3;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n4:
                    return 4;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n5:
                    return 5;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n6:
                    return 6;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n7:
                    return 7;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n8:
                    return 8;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n10:
                    return 10;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n12:
                    return 12;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n16:
                    return 16;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n20:
                    return 20;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n24:
                    return 24;
                case IeMAC_MainConfig.Tagul_SCH_Config.TagmaxHARQ_Tx.n28:
                    return 28;
                default:
                    return 28;
            }
        }

        /// <summary>
        /// The value stays valid only while the technology input is non-null, in context and equal
        /// to E. Any other technology, or a null or out-of-context input, marks it out of context
        /// at that input's time.
        /// </summary>
        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.E)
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
        /// A disconnect always ends the context, whatever the current value is.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Same pattern as for radio technology: only an in-context RRC connected state leaves the
        /// value untouched.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.Business.EpsRrcStateValue.RrcConnected)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
