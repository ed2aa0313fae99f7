/*
 * Feeds Qualcomm LTE MAC downlink transport-block messages into the handover interruption time
 * logic inherited from the shared composer, for the producer identity named in the attributes.
 * OnActivate offers a choice between two tasks: receiving those messages, which are passed
 * unchanged to the inherited OnTransportBockReport, or running the inherited SharedComposerTask
 * for the rest of its input.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using IdentityRepository;
    using Refinement.Composer;
    using Shared;

    [ComposerDependency(MessageIdentity.DEVICE_Qualcomm_LTE_MacDl_TransportBlock)]
    [ComposerProducerIdentity(ProducerIdentity.NORRIRACellpilotiPhone7D)]
    public class EpsMacDownlinkHandoverInterruptionTimeComposer : Shared.EpsMacDownlinkHandoverInterruptionTimeComposer
    {
        ///////////////////////////////////////////////////////////////////////////////
        // Overrides

        protected override IComposerTask OnActivate()
        {
            // The predicate repeats the identity from the dependency attribute, so only that
            // message kind reaches the handler here; other input is left to the inherited task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DecodedMessage>(msg => msg.IsMessage(MessageIdentity.DEVICE_Qualcomm_LTE_MacDl_TransportBlock), OnQualcommLteMacDlTransportBlock),
                SharedComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMacDownlinkHandoverInterruptionTimeComposer();
        }

        ///////////////////////////////////////////////////////////////////////////////
        // Event Handlers

        /// <summary>
        /// Handles Qualcomm MAC downlink transport-block report.
        /// </summary>
        /// <param name="msg">QualcommLteMacDlTransportBlockReport.</param>
        private void OnQualcommLteMacDlTransportBlock(DecodedMessage msg)
        {
            OnTransportBockReport(msg);
        }
    }
}
