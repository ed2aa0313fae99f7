/*
 * Routes decoded Qualcomm LTE RLC PDU status and serving cell index log records to the shared
 * uplink handover interruption time logic. A single handler receives both record kinds, decodes
 * each one and hands it to OnTransportBockReport in the base class, which does the timing. This
 * class only selects and decodes the messages and supplies its own type from OnCreateDefault.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using IdentityRepository;
    using Composer;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;

    [ComposerDependency(MessageIdentity.QualcommLteLogrecordEventRlcPduStatus)]
    [ComposerDependency(MessageIdentity.QualcommLteLogrecordEventServingCellIndex)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsRlcUplinkHandoverInterruptionTimeComposer : NORRIRA.Refinement.Shared.EpsRlcUplinkHandoverInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each identity has its own receive filter but the same handler, so the base class
            // receives both kinds through a single call.
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                                {
                                        ComposerTaskBuilder.Receive<QualcommLteLogrecordMessage>
                                                  (
                                                      msg => msg.IsMessage (MessageIdentity.QualcommLteLogrecordEventRlcPduStatus),
                                                      OnHandler
                                                  ),
                                        ComposerTaskBuilder.Receive<QualcommLteLogrecordMessage>
                                                  (
                                                      msg => msg.IsMessage (MessageIdentity.QualcommLteLogrecordEventServingCellIndex),
                                                      OnHandler
                                                  ),
                                        SharedComposerTask
                                });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault ()
        {
            return new EpsRlcUplinkHandoverInterruptionTimeComposer();
        }

        private void OnHandler (QualcommLteLogrecordMessage msg)
        {
            // Records that fail to decode are ignored and never passed on.
            if (msg.TryDecodeMessage())
                OnTransportBockReport (msg);
        }
    }
}
