/*
 * Passes Qualcomm LTE transport block messages to the shared uplink handover interruption time
 * composer, which does all the processing. The composer also keeps the base class's shared task
 * active, and it adds no state or filtering of its own.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerDependency(MessageIdentity.QualcommLteDorbeTraTransportBlock)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsMacUplinkHandoverInterruptionTimeComposer : Shared.EpsMacUplinkHandoverInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommLteDorbeTraTransportBlock>(msg => msg.IsMessage(MessageIdentity.QualcommLteDorbeTraTransportBlock), OnQualcommLteDorbeTraTransportBlock), SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacUplinkHandoverInterruptionTimeComposer();
        }

        private void OnQualcommLteDorbeTraTransportBlock(QualcommLteDorbeTraTransportBlock msg)
        {
            // Forwards the whole message without decoding it first; the base class does any
            // decoding and the time calculation.
            OnTransportBockReport(msg);
        }

    }
}
