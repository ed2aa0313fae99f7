/*
 * Produces UE application-layer downlink throughput from HiSilicon TDS throughput messages and
 * writes an out-of-context record when the radio technology is anything other than LTE. Throughput
 * messages and RadioTechnology elements arrive on separate branches beside the shared base task,
 * and the throughput handler here does not consult the latest radio technology itself.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using Refinement = NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.HiSilicon.Data
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.TdsThroughputInfo)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class UeApplicationLayerThroughputDownlinkComposer : Shared.UeApplicationLayerThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsThroughput>(msg => msg.IsMessage(MessageIdentity.TdsThroughputInfo), OnHiSiliconUeTdsThroughput),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                base.SharedComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new UeApplicationLayerThroughputDownlinkComposer();
        }

        private void OnHiSiliconUeTdsThroughput(HiSiliconUeTdsThroughput msg)
        {
            // A failed decode or an absent throughput section writes nothing, leaving the previous
            // output untouched.
            if (!msg.TryDecodeMessage() || msg.TdsThroughput == null)
            {
                return;
            }
            // The reported application downlink value is taken as kbps.
            Throughput throughput = new Throughput(msg.TdsThroughput.ApplicationDownlinkThroughput, Unit.kbps);

            base.Create(msg.UtcTime, throughput);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only an in-context LTE value returns early; a null, out-of-context or non-LTE value
            // falls through to the out-of-context record.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value == NORRIRA.IdentityRepository.RadioTechnology.Lte)
                {
                    return;
                }
            }
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
