/*
 * Publishes, from each decoded EpsSystemInformationBlock5, the downlink carrier number of every
 * inter-frequency carrier, in message order, through the inherited CreateIfChanged. OnActivate
 * puts three receivers into one Choice, so the block, a RadioTechnology element or an
 * EquipmentDisconnect element is each routed to its own handler. A disconnect, or a radio
 * technology that is not an in-context Lte value, marks the published value out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

    [ComposerProducerIdentity(ProducerIdentity.RefinementShared)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlock5)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public sealed class EpsCellDownlinkEarfcnInterFrequencyComposer : NORRIRA.InformationElement.EpsCellDownlinkEarfcnInterFrequencyComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsSystemInformationBlock5>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlock5), OnEpsSystemInformationBlock5),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );
        }

        /// <summary>
        /// Returns a new instance of this derived type; the class has no fields of its own, so no
        /// state is carried into it.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellDownlinkEarfcnInterFrequencyComposer();
        }

        private void OnEpsSystemInformationBlock5(EpsSystemInformationBlock5 msg)
        {
            // A block that fails to decode is dropped without output, so whatever was last
            // published stays as it is.
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // A missing block or carrier list leaves the value untouched, while a present but
            // empty carrier list still reaches CreateIfChanged as an empty list rather than going
            // out of context.
            if (msg.Sib5 != null && msg.Sib5.interFreqCarrierFreqList != null)
            {
                List<Earfcn> List_DlEarfcn = new List<Earfcn>();
                foreach (IeInterFreqCarrierFreqInfo freqInfo in msg.Sib5.interFreqCarrierFreqList._sequence_1)
                {
                    // A carrier without dl_CarrierFreq still adds Earfcn.InvalidValue, so the list
                    // keeps one entry per carrier; carriers carrying 100, nothing and 300 give
                    // 100, InvalidValue, 300.
                    Earfcn dlEarfcn = Earfcn.InvalidValue;
                    if (freqInfo.dl_CarrierFreq != null)
                    {
                        dlEarfcn = new Earfcn((int)freqInfo.dl_CarrierFreq.ARFCN_ValueEUTRA);
                    }

                    List_DlEarfcn.Add(dlEarfcn);
                }

                this.CreateIfChanged(msg.UtcTime, List_DlEarfcn);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An in-context Lte value leaves the list alone; a null or out-of-context element, or
            // any other technology, marks it out of context at the element's time.
            if (!ie.IsNotNullAndInContext() || ie.Value != IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
