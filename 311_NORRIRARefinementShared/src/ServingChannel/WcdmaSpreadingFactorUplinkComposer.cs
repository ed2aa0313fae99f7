/*
 * Tracks the WCDMA uplink spreading factor from decoded RRC messages, RRC state elements and
 * equipment disconnects. OnActivate offers one receiver per identity, and each handler passes the
 * value it reads to CreateIfChanged or CreateOutOfContext. Most message handlers decode the
 * message, ask a per-message helper for a nullable short, and map -1 to out-of-context and null to
 * no output. The latestRrcState field is written by OnRrcState and read by the SIB5 path. So SIB5
 * and SIB5bis only produce output after a valid CELL_FACH state has arrived, and they then take
 * the factor from the PRACH list.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

using IE = NORRIRA.InformationElement;
using L3 = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    /// <summary>
    /// Each message or information-element identity declared here has a matching receiver in
    /// OnActivate.
    /// </summary>
    [ComposerDependencyAttribute(MessageIdentity.RrcCellUpdateConfirm),
    ComposerDependencyAttribute(MessageIdentity.RrcConnectionSetup),
    ComposerDependencyAttribute(MessageIdentity.RrcPhysicalChannelReconfiguration),
    ComposerDependencyAttribute(MessageIdentity.RrcTransportChannelReconfiguration),
    ComposerProducerIdentityAttribute(ProducerIdentity.TimeSeriesComposer),
    ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect),
    ComposerDependencyAttribute(InformationElementIdentity.RrcState),
    ComposerDependencyAttribute(MessageIdentity.RrcRadioBearerSetup),
    ComposerDependencyAttribute(MessageIdentity.RrcSystemInformationBlock5Bis),
    ComposerDependencyAttribute(MessageIdentity.RrcSystemInformationBlock5),
    ComposerDependencyAttribute(MessageIdentity.RrcRadioBearerReconfiguration),
    ComposerDependencyAttribute(MessageIdentity.RrcRadioBearerRelease),
    ComposerDependencyAttribute(MessageIdentity.RrcHandoverFromUtranCommand)
    ]
    public sealed class WcdmaSpreadingFactorUplinkComposer : IE.WcdmaSpreadingFactorUplinkComposer
    {
        /// <summary>
        /// Holds the most recent RRC state of any value, not only CELL_DCH; it is null until the
        /// first state arrives, and while null the SIB5 path emits nothing.
        /// </summary>
        private IE.RrcState latestRrcState;

        /// <summary>
        /// Choice offers all twelve receivers together; each pairs an expected type with an
        /// identity predicate that selects its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<IE.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<IE.RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
                ComposerTaskBuilder.Receive<L3.RadioBearerSetup>(msg => msg.IsMessage(MessageIdentity.RrcRadioBearerSetup), OnRadioBearerSetup),
                ComposerTaskBuilder.Receive<L3.CellUpdateConfirm>(msg => msg.IsMessage(MessageIdentity.RrcCellUpdateConfirm), OnCellUpdateConfirm),
                ComposerTaskBuilder.Receive<L3.RrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetup), OnRrcConnectionSetup),
                ComposerTaskBuilder.Receive<L3.PhysicalChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.RrcPhysicalChannelReconfiguration), OnPhysicalChannelReconfiguration),
                ComposerTaskBuilder.Receive<L3.RadioBearerRelease>(msg => msg.IsMessage(MessageIdentity.RrcRadioBearerRelease), OnRadioBearerRelease),
                ComposerTaskBuilder.Receive<L3.TransportChannelReconfiguration>(msg => msg.IsMessage(MessageIdentity.RrcTransportChannelReconfiguration), OnTransportChannelReconfiguration),
                ComposerTaskBuilder.Receive<L3.RadioBearerReconfiguration>(msg => msg.IsMessage(MessageIdentity.RrcRadioBearerReconfiguration), OnRadioBearerReconfiguration),
                ComposerTaskBuilder.Receive<L3.HandoverToUtranCommand>(msg => msg.IsMessage(MessageIdentity.RrcHandoverFromUtranCommand), OnHandoverToUtranCommand),
                ComposerTaskBuilder.Receive<L3.RrcSystemInformationBlock5>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5), OnRrcSystemInformationBlock5),
                ComposerTaskBuilder.Receive<L3.RrcSystemInformationBlock5Bis>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock5Bis), OnRrcSystemInformationBlock5Bis)
                );
        }

        /// <summary>
        /// A default instance starts with no RRC state recorded.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaSpreadingFactorUplinkComposer();
        }

        private void OnEquipmentDisconnect(IE.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcState(IE.RrcState ie)
        {
            // The state is stored before the check, so a CELL_FACH state both emits out-of-context
            // here and later enables UpdateFromSib5.
            latestRrcState = ie;
            if (!RrcStateConnectedCellDch(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// True only for a non-null, in-context state whose value is Connected_CellDch.
        /// </summary>
        private static bool RrcStateConnectedCellDch(IE.RrcState ie)
        {
            return ie.IsNotNullAndInContext() && ie.Value == Business.RrcStateValue.Connected_CellDch;
        }

        private void OnRadioBearerSetup(L3.RadioBearerSetup msg)
        {
            if (msg.TryDecodeMessage())
            {
                short? sf = L3.ExtendsRrcRadioBearerSetup.GetSpreadingFactorUplink(msg);
                if (sf.HasValue)
                {
                    // An undecodable message or a null factor emits nothing; -1 emits
                    // out-of-context; any other value, for example 64, goes to CreateIfChanged.
                    if (sf.Value != -1)
                        CreateIfChanged(msg.UtcTime, sf.Value);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnCellUpdateConfirm(L3.CellUpdateConfirm msg)
        {
            if (msg.TryDecodeMessage())
            {
                short? sf = L3.ExtendsRrcCellUpdateConfirm.GetSpreadingFactorUplink(msg);
                if (sf.HasValue)
                {
                    if (sf.Value != -1)
                        CreateIfChanged(msg.UtcTime, sf.Value);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnRrcConnectionSetup(L3.RrcConnectionSetup msg)
        {

            // Only setups that IsMessageToThisMs accepts are used, so setups for which it returns
            // false change nothing.
            if (msg.TryDecodeMessage() && L3.ExtendsRrcConnectionSetup.IsMessageToThisMs(msg))
            {
                short? sf = L3.ExtendsRrcConnectionSetup.GetSpreadingFactorUplink(msg);
                if (sf.HasValue)
                {
                    if (sf.Value != -1)
                        CreateIfChanged(msg.UtcTime, sf.Value);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnPhysicalChannelReconfiguration(L3.PhysicalChannelReconfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                short? sf = L3.ExtendsRrcPhysicalChannelReconfiguration.GetSpreadingFactorUplink(msg);
                if (sf.HasValue)
                {
                    if (sf.Value != -1)
                        CreateIfChanged(msg.UtcTime, sf.Value);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }

            }
        }

        private void OnRadioBearerReconfiguration(L3.RadioBearerReconfiguration msg)
        {
            if(msg.TryDecodeMessage())
            {
                short? sF = L3.ExtendsRrcRadioBearerReconfiguration.GetSpreadingFactorUplink(msg);
                if (sF.HasValue)
                {
                    // Same mapping as the other handlers: -1 becomes out-of-context and other
                    // values go to CreateIfChanged.
                    if (sF.Value != -1)
                    {
                        CreateIfChanged(msg.UtcTime, sF.Value);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnRadioBearerRelease(L3.RadioBearerRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                short? sf = L3.ExtendsRrcRadioBearerRelease.GetSpreadingFactorUplink(msg);
                if (sf.HasValue)
                {
                    if (sf.Value != -1)
                        CreateIfChanged(msg.UtcTime, sf.Value);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnTransportChannelReconfiguration(L3.TransportChannelReconfiguration msg)
        {
            if(msg.TryDecodeMessage())
            {
                short? sF = L3.ExtendsRrcTransportChannelReconfiguration.GetSpreadingFactorUplink(msg);
                if (sF.HasValue)
                {
                    // A null factor leaves this handler silent, while -1 marks the value out of
                    // context.
                    if (sF.Value != -1)
                    {
                        CreateIfChanged(msg.UtcTime, sF.Value);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnHandoverToUtranCommand(L3.HandoverToUtranCommand msg)
        {
            if(msg.TryDecodeMessage())
            {
                short? SF = L3.ExtendsHandoverToUtranCommand.GetSpreadingFactorUplink(msg);
                // Unlike the other message handlers, a null or -1 factor here produces no output
                // at all, not even out-of-context.
                if (SF != null && SF != -1)
                {
                    CreateIfChanged(msg.UtcTime, (short)SF.Value);
                }
            }
        }

        private void OnRrcSystemInformationBlock5(L3.RrcSystemInformationBlock5 msg)
        {
            // Besides decoding, the message needs a non-null Context before its contents are used.
            if (msg.TryDecodeMessage() && msg.Context != null)
            {
                UpdateFromSib5(msg.contents, msg.UtcTime);

            }
        }

        private void OnRrcSystemInformationBlock5Bis(L3.RrcSystemInformationBlock5Bis msg)
        {
            if (msg.TryDecodeMessage() && msg.Context != null)
            {
                // SIB5bis carries its SysInfoType5 content in containedType, so both blocks share
                // UpdateFromSib5.
                UpdateFromSib5(msg.contents.containedType, msg.UtcTime);
            }
        }
        private void UpdateFromSib5(L3.IeSysInfoType5 sib5, UtcTime utcTime)
        {
            // Output is produced only when the last state is valid CELL_FACH and the PRACH list
            // exists; otherwise the call is silent.
            if (latestRrcState.IsNotNullAndIsValid() && 
                latestRrcState.Value == Business.RrcStateValue.Connected_CellFach &&
                sib5 != null &&
                sib5.prach_SystemInformationList != null &&
                sib5.prach_SystemInformationList._sequence_1 != null)
            {
                short newValue = -1; // This IE shall only be updated when FACH->DCH. 
                // The last item that maps to a factor wins: items giving sfpr64 then sfpr128 yield
                // 128, while an unmappable or null-info item leaves the earlier result.
                foreach (L3.IePRACH_SystemInformation item in sib5.prach_SystemInformationList._sequence_1)
                {
                    if (item.prach_RACH_Info != null &&
                        item.prach_RACH_Info.Optionalfdd != null &&
                        item.prach_RACH_Info != null)
                    {
                        short temp = MapSfPrIndicator(item.prach_RACH_Info.Optionalfdd.availableSF);
                        if (temp != -1)
                            newValue = temp;
                    }
                }

                // If no item mapped to a factor, newValue is still -1 and the value is marked out
                // of context.
                if (newValue != -1)
                    CreateIfChanged(utcTime, newValue);
                else
                    CreateOutOfContext(utcTime);
            }

        }

        /// <summary>
        /// Maps the four PRACH indicator values to 32, 64, 128 or 256; any other enum value returns
        /// -1, which callers treat as unset.
        /// </summary>
        private static short MapSfPrIndicator(L3.SF_PRACH indicator)
        {
            short NotSet = -1;
            short mappedValue = NotSet;
            switch (indicator)
            {
                case L3.SF_PRACH._sfpr32:
                    mappedValue = (short)32;
                    break;
                case L3.SF_PRACH._sfpr64:
                    mappedValue = (short)64;
                    break;
                case L3.SF_PRACH._sfpr128:
                    mappedValue = (short)128;
                    break;
                case L3.SF_PRACH._sfpr256:
                    mappedValue = (short)256;
                    break;
            }
            return mappedValue;
        }
    }
}
