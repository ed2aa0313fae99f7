/*
 * Turns decoded HiSilicon messages into RRC state values. Once activated, the composer waits for a
 * Tds basic-info message, a GU RRC state indication, or the base class's shared task. Each handler
 * decodes its message and maps the raw state through its own static table. An unmapped value
 * reports out-of-context; a mapped one goes to CreateIfChanged, so both message kinds feed one
 * stream of RrcStateValue.
 */
namespace NORRIRA.Refinement.HiSilicon.UeState
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using Composer;

    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsBasicInfo)]
    [ComposerDependency(MessageIdentity.HisiliconGuRrcStateInd)]
    public class RrcStateComposer : Shared.RrcStateComposer
    {
        /// <summary>
        /// Maps Tds sub-states onto the shared values, for example CellPch to PchUraCellPch.
        /// </summary>
        private static readonly Dictionary<RrcSubState, RrcStateValue> RrcSubStateLookupTable =
            new Dictionary<RrcSubState, RrcStateValue>
             {
                        { RrcSubState.Idle, RrcStateValue.Idle },
                        { RrcSubState.CellFach, RrcStateValue.Fach },
                        { RrcSubState.CellDch, RrcStateValue.Dch },
                        { RrcSubState.CellPch, RrcStateValue.PchUraCellPch }
             };

        /// <summary>
        /// Several raw states collapse to one value: CellPch and UraPch both become PchUraCellPch,
        /// CellFachReconf becomes Fach, and GprsSelect becomes Idle.
        /// </summary>
        private static readonly Dictionary<RrcStateInd, RrcStateValue> WcdmaRrcStateLookupTable =
            new Dictionary<RrcStateInd, RrcStateValue>
            {
                        { RrcStateInd.UeRrcIdle, RrcStateValue.Idle },
                        { RrcStateInd.UeRrcCellFach, RrcStateValue.Fach },
                        { RrcStateInd.UeRrcCellDch, RrcStateValue.Dch },
                        { RrcStateInd.UeRrcCellPch, RrcStateValue.PchUraCellPch },
                        { RrcStateInd.UeRrcUraPch, RrcStateValue.PchUraCellPch },
                        { RrcStateInd.UeRrcCellFachReconf, RrcStateValue.Fach },
                        { RrcStateInd.UeRrcGprsTransfer, RrcStateValue.GprsEgprsTransfer },
                        { RrcStateInd.UeRrcGprsSelect, RrcStateValue.Idle }
            };

        protected override IComposerTask OnActivate()
        {
            // The identity predicates match the two ComposerDependency attributes, and
            // SharedComposerTask keeps the base class's handling in the same choice.
            return ComposerTaskBuilder.Choice(
                                               ComposerTaskBuilder.Receive<HiSiliconUeTdsBasicInfo>(
                                                   msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsBasicInfo),
                                                   OnHiSiliconUeTdsBasicInfo),
                                               ComposerTaskBuilder.Receive<HiSiliconGuRrcStateInd>(
                                                   msg => msg.IsMessage(MessageIdentity.HisiliconGuRrcStateInd),
                                                   OnHiSiliconGuRrcStateInd),
                                               SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RrcStateComposer();
        }

        private void OnHiSiliconUeTdsBasicInfo(HiSiliconUeTdsBasicInfo msg)
        {
            // A message that fails to decode is dropped with no output, not even an out-of-context
            // result.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            RrcStateValue rrcState;
            if (!RrcSubStateLookupTable.TryGetValue(msg.TdsBasicInfo.RrcCurrentSubState, out rrcState))
            {
                // A sub-state missing from the table is reported at the message time instead of
                // being mapped to a guessed value.
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // The mapped value and the message time go to the base class.
            CreateIfChanged(msg.UtcTime, rrcState);
        }

        private void OnHiSiliconGuRrcStateInd(HiSiliconGuRrcStateInd msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            RrcStateValue rrcState;
            // Same flow as the Tds handler, but looks up the indication's RrcState in the other
            // table.
            if (!WcdmaRrcStateLookupTable.TryGetValue(msg.RrcState, out rrcState))
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            CreateIfChanged(msg.UtcTime, rrcState);
        }
    }
}
