/*
 * Tracks the downlink spreading factor of a WCDMA serving channel by listening to the RRC state,
 * equipment disconnects and a set of decoded RRC messages, then either passing a new value to
 * CreateIfChanged or marking the element out of context. OnActivate builds a choice of receivers,
 * and each one routes one message or information element kind to its own handler. Dedicated
 * signalling messages give a value directly through extension helpers, where -1 usually means out
 * of context. System information blocks 5 and 5bis are used only while the last RRC state seen is
 * Cell_FACH. In that case the code reads the factor from the secondary CCPCH list. The field
 * latestRrcState is the only state this class keeps: OnRrcState writes it and the SIB5 path reads
 * it.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    /// <summary>
    /// The attributes declare the producer identity and every input this composer depends on. Each
    /// dependency listed here has a matching Receive in OnActivate, so adding an input means adding
    /// both the attribute and a receiver with its handler.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.WcdmaSpreadingFactorDownlink)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    //RRC
    [ComposerDependency(MessageIdentity.RadioBearerSetup)]
    [ComposerDependency(MessageIdentity.RadioBearerRelease)]
    [ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
    [ComposerDependency(MessageIdentity.CellUpdateConfirm)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetup)]
    [ComposerDependency(MessageIdentity.PhysicalChannelreConfiguration)]
    [ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
    [ComposerDependency(MessageIdentity.HandoverToUtranCommand)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock5)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock5Bis)]
    public sealed class WcdmaSpreadingFactorDownlinkComposer : NORRIRA.InformationElement.WcdmaSpreadingFactorDownlinkComposer
    {
        /// <summary>
        /// Last RrcState received, stored whatever its value. It is null until the first one
        /// arrives, and UpdateFromSib5 uses it to decide whether system information may supply the
        /// factor.
        /// </summary>
        private RrcState latestRrcState;

        protected override IComposerTask OnActivate()
        {
            // Each receiver first checks the identity of the incoming item with its predicate, and
            // only then calls the typed handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RrcState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                    OnRrcState),
                ComposerTaskBuilder.Receive<RadioBearerSetup>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerSetup),
                    OnRadioBearerSetup),
                ComposerTaskBuilder.Receive<CellUpdateConfirm>(
                    msg => msg.IsMessage(MessageIdentity.CellUpdateConfirm),
                    OnCellUpdateConfirm),
                ComposerTaskBuilder.Receive<RrcConnectionSetup>(
                    msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup),
                    OnRrcConnectionSetup),
                ComposerTaskBuilder.Receive<PhysicalChannelReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.PhysicalChannelreConfiguration),
                    OnPhysicalChannelReconfiguration),
                ComposerTaskBuilder.Receive<RadioBearerRelease>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerRelease),
                    OnRadioBearerRelease),
                ComposerTaskBuilder.Receive<TransportChannelReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration),
                    OnTransportChannelReconfiguration),
                ComposerTaskBuilder.Receive<RadioBearerReconfiguration>(
                    msg => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration),
                    OnRadioBearerReconfiguration),
                ComposerTaskBuilder.Receive<HandoverToUtranCommand>(
                    msg => msg.IsMessage(MessageIdentity.HandoverToUtranCommand),
                    OnHandoverToUtranCommand),
                ComposerTaskBuilder.Receive<RrcSystemInformationBlock5>(
                    msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5),
                    OnRrcSystemInformationBlock5),
                ComposerTaskBuilder.Receive<RrcSystemInformationBlock5Bis>(
                    msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5Bis),
                    OnRrcSystemInformationBlock5Bis)
            );
        }

        /// <summary>
        /// A fresh instance starts with no stored RRC state, so SIB5 input is ignored until an
        /// RrcState arrives.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaSpreadingFactorDownlinkComposer();
        }

        /// <summary>
        /// A disconnect marks the value out of context at once, using the disconnect's own
        /// timestamp.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// The state is stored before the check so that a later SIB5 sees Cell_FACH even though
        /// that state also marks the value out of context here. Any state other than an in-context
        /// Cell_DCH marks it out of context.
        /// </summary>
        private void OnRrcState(RrcState ie)
        {
            latestRrcState = ie;

            if (!RrcStateConnectedCellDch(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// True only when the element is present, in context and equal to ConnectedCellDch.
        /// </summary>
        private static bool RrcStateConnectedCellDch(RrcState ie)
        {
            return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && ie.Value == RrcStateValue.ConnectedCellDch;
        }

        /// <summary>
        /// Common pattern: an undecodable message or an absent value leaves the output untouched,
        /// the helper's -1 marks it out of context, and any other value goes to CreateIfChanged.
        /// </summary>
        private void OnRadioBearerSetup(RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                 var spreadingFactorDownlink = ExtendsRrcRadioBearerSetup.GetSpreadingFactorDownlink(msg);
                 if (spreadingFactorDownlink.HasValue)
                 {
                     if (spreadingFactorDownlink.Value == -1)
                     {
                         CreateOutOfContext(msg.UtcTime);
                     }
                     else
                     {
                         CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                     }
                 }
            }
        }

        /// <summary>
        /// Follows the same decode, absent, -1 and value pattern as OnRadioBearerSetup.
        /// </summary>
        private void OnCellUpdateConfirm(CellUpdateConfirm msg)
        {
            if (msg.TryDecodeMessage())
            {
                 var spreadingFactorDownlink = ExtendsRrcCellUpdateConfirm.GetSpreadingFactorDownlink(msg);
                 if (spreadingFactorDownlink.HasValue)
                 {
                     if (spreadingFactorDownlink.Value == -1)
                     {
                         CreateOutOfContext(msg.UtcTime);
                     }
                     else
                     {
                         CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                     }
                 }
            }
        }

        /// <summary>
        /// Only messages that IsMessageToThisMs accepts are used, so a setup addressed to another
        /// mobile has no effect. The comparison with null on the nullable result works the same as
        /// HasValue.
        /// </summary>
        private void OnRrcConnectionSetup(RrcConnectionSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                 if (ExtendsRrcConnectionSetup.IsMessageToThisMs(msg))
                 {
                     var spreadingFactorDownlink = ExtendsRrcConnectionSetup.GetSpreadingFactorDownlink(msg);
                     if (spreadingFactorDownlink != null)
                     {
                         if (spreadingFactorDownlink.Value == -1)
                         {
                             CreateOutOfContext(msg.UtcTime);
                         }
                         else
                         {
                             CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                         }
                     }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as OnRadioBearerSetup: -1 marks the value out of context.
        /// </summary>
        private void OnPhysicalChannelReconfiguration(PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                 var spreadingFactorDownlink = ExtendsRrcPhysicalChannelReconfiguration.GetSpreadingFactorDownlink(msg);
                 if (spreadingFactorDownlink.HasValue)
                 {
                     if (spreadingFactorDownlink.Value == -1)
                     {
                         CreateOutOfContext(msg.UtcTime);
                     }
                     else
                     {
                         CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                     }
                 }
            }
        }
        
        /// <summary>
        /// Unlike setup and release, a -1 here is ignored rather than marking the value out of
        /// context. A reconfiguration without a usable factor therefore keeps the previous value.
        /// </summary>
        private void OnRadioBearerReconfiguration(RadioBearerReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                 var spreadingFactorDownlink = ExtendsRrcRadioBearerReconfiguration.GetSpreadingFactorDownlink(msg);
                 if (spreadingFactorDownlink.HasValue && spreadingFactorDownlink.Value != -1)
                 {
                     CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                 }
            }
        }

        /// <summary>
        /// Same as OnRadioBearerReconfiguration: only a present value other than -1 is used, and -1
        /// changes nothing.
        /// </summary>
        private void OnHandoverToUtranCommand(HandoverToUtranCommand msg)
        {
            if (msg.TryDecodeMessage()) 
            {
                var spreadingFactorDownlink = ExtendsHandoverToUtranCommand.GetSpreadingFactorDownlink(msg);
                if (spreadingFactorDownlink.HasValue && spreadingFactorDownlink.Value != -1)
                {
                    CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                }
            }
        }
        
        /// <summary>
        /// A release that reports -1 marks the value out of context, and a concrete value replaces
        /// the previous one.
        /// </summary>
        private void OnRadioBearerRelease(RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                 var spreadingFactorDownlink = ExtendsRrcRadioBearerRelease.GetSpreadingFactorDownlink(msg);
                 if (spreadingFactorDownlink.HasValue)
                 {
                     if (spreadingFactorDownlink.Value == -1)
                     {
                         CreateOutOfContext(msg.UtcTime);
                     }
                     else
                     {
                         CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                     }
                 }
            }
        }

        /// <summary>
        /// Follows the same decode, absent, -1 and value pattern as the other dedicated-channel
        /// handlers.
        /// </summary>
        private void OnTransportChannelReconfiguration(TransportChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                 var spreadingFactorDownlink = ExtendsRrcTransportChannelReconfiguration.GetSpreadingFactorDownlink(msg);
                 if (spreadingFactorDownlink.HasValue)
                 {
                     if (spreadingFactorDownlink.Value == -1)
                     {
                         CreateOutOfContext(msg.UtcTime);
                     }
                     else
                     {
                         CreateIfChanged(msg.UtcTime, spreadingFactorDownlink.Value);
                     }
                 }
            }
        }
        
        /// <summary>
        /// A SIB5 whose Context is null is skipped. Otherwise its contents are handed to the shared
        /// SIB5 logic.
        /// </summary>
        private void OnRrcSystemInformationBlock5(RrcSystemInformationBlock5 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Context != null)
                {
                    UpdateFromSib5(msg.contents, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// SIB5bis carries the same IeSysInfoType5 structure inside containedType, so both blocks
        /// share one code path.
        /// </summary>
        private void OnRrcSystemInformationBlock5Bis(RrcSystemInformationBlock5Bis msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.Context != null)
                {
                    UpdateFromSib5(msg.contents.containedType, msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// This path runs only while the stored RRC state passes IsNotNullAndIsValid and is
        /// ConnectedCellFach. That is a different check from the in-context test used for Cell_DCH.
        /// A missing list or a missing sequence leaves the output unchanged.
        /// </summary>
        private void UpdateFromSib5(IeSysInfoType5 sib5, UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestRrcState) && latestRrcState.Value == RrcStateValue.ConnectedCellFach)
            {
                if (sib5.sCCPCH_SystemInformationList != null)
                {
                    if (sib5.sCCPCH_SystemInformationList._sequence_1 != null)
                    {
                        // The -1 sentinel stays in place when no entry yields a mappable factor.
                        short spreadingFactorDownlink = -1;

                        // A later entry with a mappable factor overwrites an earlier one, so the
                        // last such entry wins. For example, indicators 5, then 6, then 9 give
                        // 128, then 256, and then the 9 is skipped, leaving 256.
                        foreach (var systemInformationList in sib5.sCCPCH_SystemInformationList._sequence_1)
                        {
                            var secondaryCCPCHInfo = systemInformationList.secondaryCCPCH_Info;
                            // An entry without secondary CCPCH info, without FDD data or without
                            // sf_AndCodeNumber is skipped rather than ending the loop.
                            if (secondaryCCPCHInfo != null && secondaryCCPCHInfo.Optionalfdd != null && secondaryCCPCHInfo.Optionalfdd.sf_AndCodeNumber != null)
                            {
                                var spreadingFactor = MapSfPrIndicator(secondaryCCPCHInfo.Optionalfdd.sf_AndCodeNumber._choice_2);
                                if (spreadingFactor != -1)
                                    spreadingFactorDownlink = spreadingFactor;
                            }
                        }

                        // A sequence that is present but empty, or has no mappable entry, marks
                        // the value out of context instead of keeping the old one.
                        if (spreadingFactorDownlink != -1)
                        {
                            CreateIfChanged(utcTime, spreadingFactorDownlink);
                        }
                        else
                        {
                            CreateOutOfContext(utcTime);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps indicators 0 to 7 onto 4 times 2 to the power of the indicator: 0 gives 4, 3 gives
        /// 32 and 7 gives 512. Any other byte returns -1, and the caller skips that entry.
        /// </summary>
        private static short MapSfPrIndicator(byte indicator)
        {
            short spreadingFactorDonwlink = -1;

            switch (indicator)
            {
                case 0:
                    spreadingFactorDonwlink = 4;
                    break;

                case 1:
                    spreadingFactorDonwlink = 8;
                    break;

                case 2:
                    spreadingFactorDonwlink = 16;
                    break;

                case 3:
                    spreadingFactorDonwlink = 32;
                    break;

                case 4:
                    spreadingFactorDonwlink = 64;
                    break;

                case 5:
                    spreadingFactorDonwlink = 128;
                    break;

                case 6:
                    spreadingFactorDonwlink = 256;
                    break;

                case 7:
                    spreadingFactorDonwlink = 512;
                    break;
            }
            // The default of -1 survives only when no case matched, which keeps the result within
            // the same sentinel convention the message helpers use.
            return spreadingFactorDonwlink;
        }
	}
}
