/*
 * Detects GSM serving cell changes from four Nokia channel configuration messages, in addition to
 * the base composer task. Each handler decodes its message, works out a mode and a BCCH ARFCN, and
 * calls base.CreateIfChanged only when base.LatestGsmArfcnBcch is already set and differs from the
 * new ARFCN. Until something earlier sets that latest ARFCN, none of these handlers reports a
 * change. The GPRS timeslot message is decoded but never produces output.
 */
using System;
using System.Workflow.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Nokia.Internal
{
    /// <summary>
    /// The four ComposerDependency identities are the same four that the Receive filters in
    /// OnActivate match.
    /// </summary>
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfiguration)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_2)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder)]
    [ComposerDependency(MessageIdentity.NokiaGprsTimeslotConfig)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_02)]
    [ComposerDependency(MessageIdentity.NokiaChannelConfigurationInformation)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_0)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_02)]
    [ComposerDependency(MessageIdentity.NokiaGsmChannelConfigurationVersion2)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_21)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1OTAMsgDecoder3_03)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1LogChannelDecoder3_03)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaL1PCHChannelDecoder3_22)]
    public class GsmCellChangeComposer : Shared.Internal.GsmCellChangeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive checks the message identity with IsMessage before routing the message
            // to its private handler. The base task stays the first alternative.
            return ComposerTaskBuilder.Choice(
                 base.BaseComposerTask,
                 ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaChannelConfigurationInformation)),
                    this.OnNokiaChannelConfigurationInformationMessage),
                 ComposerTaskBuilder.Receive<NokiaGprsTimeslotConfig>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaGprsTimeslotConfig)),
                    this.OnNokiaGprsTimeslotConfigMessage),
                 ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaGsmChannelConfiguration)),
                    this.OnNokiaGsmChannelConfigurationMessage),
                 ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2>(
                    msg => (msg.IsMessage(MessageIdentity.NokiaGsmChannelConfigurationVersion2)),
                    this.OnNokiaGsmChannelConfigurationVersion2Message));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellChangeComposer();
        }
        /// <summary>
        /// The mode comes from four channel type predicates, tested in the order idle, dedicated,
        /// packet idle, packet dedicated. The first match wins. If none matches, the mode stays
        /// None and nothing is produced.
        /// </summary>
        private void OnNokiaChannelConfigurationInformationMessage(NokiaChannelConfigurationInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Starts invalid, so a channel type that matches no predicate, or a hopping
                // dedicated channel, fails the IsValid check below.
                GsmArfcn cell_arfcn = GsmArfcn.InvalidValue;                                
                ModeValue cell_mod = ModeValue.None;

                if (NokiaUtility.IsNokiaChannelTypeIdle(msg.ChannelType))
                {
                    cell_mod = ModeValue.GsmIdle;
                }
                else if (NokiaUtility.IsNokiaChannelTypeDedicated(msg.ChannelType))
                {
                    cell_mod = ModeValue.GsmDedicated;
                }
                else if (NokiaUtility.IsNokiaChannelTypePacketIdle(msg.ChannelType))
                {
                    cell_mod = ModeValue.GsmPacketIdle;
                }
                else if (NokiaUtility.IsNokiaChannelTypePacketDedicated(msg.ChannelType))
                {
                    cell_mod = ModeValue.GsmPacketTransfer;
                }

                switch(cell_mod)
                {
                    case ModeValue.GsmDedicated:
                        // On a dedicated channel the ARFCN is used only when FreqHopping is 0. For
                        // example, with dedicated and FreqHopping 1, cell_arfcn stays invalid and
                        // no change is created.
                        if (msg.FreqHopping == 0)
                        {
                            cell_arfcn = msg.Arfcn;
                        }
                        break;
                    case ModeValue.GsmIdle:
                    case ModeValue.GsmPacketIdle:
                    case ModeValue.GsmPacketTransfer:
                        cell_arfcn = msg.Arfcn;
                        break;
                }

                if (cell_mod != ModeValue.None && cell_arfcn.IsValid)
                {
                    // Returns without output when no BCCH ARFCN is known yet or when it is
                    // unchanged. For example, latest 62 and message 62 returns here, while latest
                    // 62 and message 70 creates a change with the mode, 70 and the message's BSIC.
                    if (base.LatestGsmArfcnBcch == null || base.LatestGsmArfcnBcch.Value.Equals(cell_arfcn))
                    {
                        return;
                    }

                    base.CreateIfChanged(msg.UtcTime, msg, new GsmCellChangeParameters(cell_mod, cell_arfcn, msg.Bsic));
                }
            }
        }

        private void OnNokiaGprsTimeslotConfigMessage(NokiaGprsTimeslotConfig msg)
        {
            // The decode result is ignored, and this message never leads to a CreateIfChanged
            // call.
            msg.TryDecodeMessage();
        }

        private void OnNokiaGsmChannelConfigurationMessage(NokiaGsmChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Uses the V3 channel type mapping. Packet idle is not in the accepted set below,
                // so that mode is ignored here, unlike in the configuration information handler.
                ModeValue mod = NokiaUtility.NokiaV3ChannelTypeToMode(msg.Channel_type);

                // With no latest BCCH ARFCN yet, the message is dropped instead of being taken as
                // the first cell.
                if ((mod == ModeValue.GsmDedicated || mod == ModeValue.GsmIdle || mod == ModeValue.GsmPacketTransfer) &&
                    base.LatestGsmArfcnBcch != null)
                {
                    if (!(base.LatestGsmArfcnBcch.Value.Equals(msg.Arfcn)))
                    {
                        base.CreateIfChanged(msg.UtcTime, msg, new GsmCellChangeParameters(mod, msg.Arfcn, msg.Bsic));
                    }
                }
            }
        }

        private void OnNokiaGsmChannelConfigurationVersion2Message(NokiaGsmChannelConfigurationVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            { 
                // Uses the V32 mapping, and this format takes the BCCH ARFCN and BCCH BSIC fields
                // rather than a plain ARFCN.
                ModeValue mod = NokiaUtility.NokiaV32ChannelTypeToMode(msg.Channel_type);
                // Dedicated, idle and packet transfer all lead to the same call. Every other mode,
                // including packet idle, produces nothing.
                if (mod == ModeValue.GsmDedicated || mod == ModeValue.GsmIdle)
                {
                    if (base.LatestGsmArfcnBcch != null && !base.LatestGsmArfcnBcch.Value.Equals(msg.BcchArfcn))
                    {
                        base.CreateIfChanged(msg.UtcTime, msg, new GsmCellChangeParameters(mod, msg.BcchArfcn, msg.BcchBsic));
                    }
                }
                else if (mod == ModeValue.GsmPacketTransfer)
                {
                    if (base.LatestGsmArfcnBcch != null && !base.LatestGsmArfcnBcch.Value.Equals(msg.BcchArfcn))
                    {
                        base.CreateIfChanged(msg.UtcTime, msg, new GsmCellChangeParameters(mod, msg.BcchArfcn, msg.BcchBsic));
                    }
                }
            }
        }
    }
}
