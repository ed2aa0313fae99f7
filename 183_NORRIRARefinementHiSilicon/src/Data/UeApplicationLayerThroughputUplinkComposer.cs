/*
 * Produces uplink application-layer throughput IEs from HiSilicon Tds throughput messages,
 * extending the shared composer. OnActivate combines a receiver for the throughput message, a
 * receiver for the RadioTechnology IE and the shared task. Throughput values are emitted in
 * kilobits per second. A RadioTechnology update that is not in context, or is not TDSCDMA, marks
 * the IE out of context instead.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.Data
{
    /// <summary>
    /// Composer that creates <see cref="NORRIRA.InformationElement.IUeApplicationLayerThroughputUplink"/> refined information elements.
    /// 
    /// Technology (RadioTechnology) is needed to validate the refinement.
    /// </summary>  
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.HiSiliconUeTdsThroughput_IcmDecoding)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class UeApplicationLayerThroughputUplinkComposer : Shared.UeApplicationLayerThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeTdsThroughput>(msg => msg.IsMessage(MessageIdentity.HiSiliconUeTdsThroughput_IcmDecoding), OnHiSiliconUeTdsThroughput),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new UeApplicationLayerThroughputUplinkComposer();
        }

        private void OnHiSiliconUeTdsThroughput(HiSiliconUeTdsThroughput msg)
        {
            // Stops without output when decoding fails or the message carries no throughput block,
            // so the property read below never meets null.
            if (!msg.TryDecodeMessage() || msg.TdsThroughput == null)
            {
                return;
            }
            // The raw application uplink figure is labelled as kbit/s as it stands; no scaling is
            // applied here.
            Throughput throughput = new Throughput(msg.TdsThroughput.ApplicationUplinkThroughput, NORRIRA.DataModel.Unit.KiloBitPerSecond);
            Create(msg.UtcTime, throughput);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // An in-context TDSCDMA value produces nothing here. Every other state triggers the
            // out-of-context record, stamped with the time of the technology IE.
            if (!ie.IsNotNullAndInContext() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
