/*
 * Counts the transmissions within the current RACH procedure from Qualcomm messages. A decoded MAC
 * RACH trigger resets m_counter to zero and creates 0. Each decoded RACH Tx report increments the
 * counter and creates the new count. If the latest value is not in context, the counter restarts
 * before incrementing, so that report yields 1.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    ///<summary>
    /// Computes the Eps Rach Number of Transmits.
    ///</summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRachTxReport)]
    public class EpsRachNumberOfTransmitsComposer : Shared.EpsRachNumberOfTransmitsComposer
    {
        /// <summary>
        /// Holds the running count between messages. It is reset to zero by a trigger, or by a
        /// report that finds the latest value out of context.
        /// </summary>
        private ushort m_counter;


        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                                              ComposerTaskBuilder.Receive<QualcommLteMacRachTrigger>(msg => msg.IsMessage(MessageIdentity.QUALCOMM_LTE_MAC_RACH_TRIGGER), OnQualcommLteMacRachTrigger),
                                              ComposerTaskBuilder.Receive<QualcommLteLlRachTxReport>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRachTxReport), OnQualcommLteLlRachTxReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachNumberOfTransmitsComposer();
        }

        private void OnQualcommLteMacRachTrigger(QualcommLteMacRachTrigger msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The value 0 is created here, at the trigger, before any Tx report for the new
                // procedure.
                m_counter = 0;
                CreateIfChanged(msg.UtcTime, m_counter);
            }
        }

        private void OnQualcommLteLlRachTxReport(QualcommLteLlRachTxReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Covers reports that arrive when the latest value is missing or out of context,
                // for example before any trigger. Without this reset, a count from an earlier
                // procedure would continue.
                if (!LatestEpsRachNumberOfTransmits.IsNotNullAndInContext())
                {
                    m_counter = 0;
                }

                // Pre-increment makes the created value include this report. For example, a
                // trigger followed by three reports gives 0, 1, 2, 3.
                CreateIfChanged(msg.UtcTime, ++m_counter);
            }
        }


    }

}
