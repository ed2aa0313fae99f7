/*
 * Feeds decoded Qualcomm LTE RLC state-changed and control-received log records into the shared
 * downlink handover interruption time logic. Both message kinds share one handler, which decodes
 * the record and passes it to OnTransportBockReport in the base class. The interruption timing
 * itself is worked out in the base class, not here.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using IdentityRepository;

    using Composer;
    using Refinement.Utility;
    using Decoder.Messages.Qualcomm;
    using Decoder.Framework.MessageIdentification;

    [ComposerDependency(MessageIdentity.QualcommLteLogrecordEventRlcStateChanged)]
    [ComposerDependency(MessageIdentity.QualcommLteLogrecordEventRlcControlReceived)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsRlcDownlinkHandoverInterruptionTimeComposer : NORRIRA.Refinement.Shared.EpsRlcDownlinkHandoverInterruptionTimeComposer
    {
        protected override IComposerTask OnActivate()
        {           
            // Two receive tasks, one per message identity, both route to OnHandler.
            // SharedComposerTask from the base class is included in the same choice.
            return ComposerTaskBuilder.Choice (new IComposerTask[]
                                {
                                    ComposerTaskBuilder.Receive<QualcommLteLogrecordMessage>
                                        (
                                            msg => msg.IsMessage (MessageIdentity.QualcommLteLogrecordEventRlcStateChanged),
                                            OnHandler
                                        ),
                                    ComposerTaskBuilder.Receive<QualcommLteLogrecordMessage>
                                        (
                                            msg => msg.IsMessage (MessageIdentity.QualcommLteLogrecordEventRlcControlReceived),
                                            OnHandler
                                        ),
                                    SharedComposerTask
                                }); 
        }
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this Qualcomm subclass so default instances keep the RLC record routing.
            return new EpsRlcDownlinkHandoverInterruptionTimeComposer();
        }

        private void OnHandler(QualcommLteLogrecordMessage msg)
        {
            // Records that fail to decode are dropped without reaching the base class.
            if (msg.TryDecodeMessage())
                OnTransportBockReport(msg);
        }
    }
}
