/*
 * Counts UE identification messages seen after a MAC RACH trigger, reported as preamble responses
 * with PUSCH resource. A decoded trigger marks the value out of context and turns counting on.
 * Each decoded identification message that follows creates the latest valid value plus one, or 1
 * when there is none. Counting stays on across later triggers and is turned off only by an
 * equipment disconnect.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    ///<summary>
    /// Computes the Eps Rach Preamble Responses With Pusch Resource.
    ///</summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
    [ComposerDependency(MessageIdentity.QualcommLteMllUeIdentificationMessage)]
    public class EpsRachPreambleResponsesWithPuschResourceComposer : Shared.EpsRachPreambleResponsesWithPuschResourceComposer
    {
        /// <summary>
        /// Stays false until the first trigger, so identification messages before any trigger are
        /// not counted.
        /// </summary>
        private bool m_shouldCountResponses = false;


        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<QualcommLteMllUeIdentificationMessage>(msg => msg.IsMessage(MessageIdentity.QualcommLteMllUeIdentificationMessage), OnQualcommLteMllUeIdentificationMessageMessage),
                                              ComposerTaskBuilder.Receive<QualcommLteMacRachTrigger>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER), OnQualcommLteMacRachTrigger),
                                              base.BaseComposerTask);
        }

        protected override void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The base disconnect handling runs first. Clearing the flag afterwards stops counting
            // until the next trigger.
            base.OnEquipmentDisconnect(ie);
            m_shouldCountResponses = false;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachPreambleResponsesWithPuschResourceComposer();
        }

        private void OnQualcommLteMllUeIdentificationMessageMessage(QualcommLteMllUeIdentificationMessage msg)
        {
            if (msg.TryDecodeMessage() && m_shouldCountResponses)
            {
                // Builds the new count from the last created value rather than from a local
                // counter. For example, a latest valid value of 2 gives 3.
                if (LatestEpsRachPreambleResponsesWithPuschResource.IsNotNullAndIsValid())
                {
                    CreateIfChanged(msg.UtcTime, (byte)(LatestEpsRachPreambleResponsesWithPuschResource.Value + 1));
                }
                else
                {
                    // When there is no valid latest value, counting starts at 1.
                    CreateIfChanged(msg.UtcTime, (byte)1);
                }
            }
        }

        private void OnQualcommLteMacRachTrigger(QualcommLteMacRachTrigger msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Marking the value out of context before turning counting on separates the new
                // round from the previous count.
                CreateOutOfContext(msg.UtcTime);
                m_shouldCountResponses = true;
            }
        }

    }

}
