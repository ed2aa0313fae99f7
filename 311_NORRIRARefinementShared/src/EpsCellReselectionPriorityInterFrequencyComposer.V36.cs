/*
 * Collects the cell reselection priorities of the inter-frequency carriers listed in decoded SIB5
 * messages and hands the list to CreateIfChanged. The result is marked out of context on equipment
 * disconnect, when the radio technology is not LTE, or when a SIB5 carrier list holds no priority
 * at all. OnActivate joins the three handlers in one choice task, and OnCreateDefault returns a
 * new instance of this sealed class.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.DecoderFramework)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock5)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellReselectionPriorityInterFrequencyComposer : NORRIRA.InformationElement.EpsCellReselectionPriorityInterFrequencyComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlock5>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock5), OnEpsSystemInformationBlock5),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellReselectionPriorityInterFrequencyComposer();
        }

        private void OnEpsSystemInformationBlock5(EpsSystemInformationBlock5 msg)
        {
            // No call is made at all when decoding fails, when Sib5 is null or when the carrier
            // list is null.
            if (msg.TryDecodeMessage())
            {
                if (msg.Sib5 != null)
                {
                    if (msg.Sib5.interFreqCarrierFreqList != null)
                    {
                        List<byte> list = new List<byte>();

                        // Carriers without an optional priority are skipped, so a list position
                        // does not match a carrier's index. For example, carriers with priorities
                        // 3, none and 5 give [3, 5] in carrier order.
                        foreach (var item in msg.Sib5.interFreqCarrierFreqList._sequence_1)
                        {
                            if (item.OptionalcellReselectionPriority != null)
                                list.Add(item.OptionalcellReselectionPriority.CellReselectionPriority);
                        }
                        // A carrier list in which no entry has a priority counts as out of context
                        // rather than yielding an empty list.
                        if (list.Count > 0)
                            CreateIfChanged(msg.UtcTime, list);
                        else
                            CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Marks the value out of context when IsNotNullAndInContext fails or the technology is
            // not LTE. An in-context LTE value leaves everything to the next SIB5.
            if (!IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.LTE)
                CreateOutOfContext(ie.UtcTime);
        }
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
