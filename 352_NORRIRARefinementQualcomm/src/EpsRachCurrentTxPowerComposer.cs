/*
 * Turns Qualcomm LTE random access log messages into current PRACH transmit power values. Each
 * decoded random access request marks the value out of context. Each decoded RACH Tx report
 * creates a new value from whichever versioned payload it carries. Both handlers run alongside the
 * shared base task, and values are produced through the inherited Create and CreateOutOfContext.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    ///<summary>
    /// Computes the current PRACH Tx power.
    ///</summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRachTxReport)]
    [ComposerDependency(MessageIdentity.QualcommLteLlRandomAccessRequest)]
    public class EpsRachCurrentTxPowerComposer : Shared.EpsRachCurrentTxPowerComposer
    {

        protected override IComposerTask OnActivate()
        {
            // Combines the base task with two receives; each receive checks the message identity
            // before handing the typed message to its handler.
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                                              ComposerTaskBuilder.Receive<QualcommLteLlRandomAccessRequest>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRandomAccessRequest), OnQualcommLteLlRandomAccessRequest),
                                              ComposerTaskBuilder.Receive<QualcommLteLlRachTxReport>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlRachTxReport), OnQualcommLteLlRachTxReport));
        }

        protected override IComposer OnCreateDefault()
        {
            // The class has no fields, so a new default instance carries no state beyond what the
            // base class sets up.
            return new EpsRachCurrentTxPowerComposer();
        }

        private void OnQualcommLteLlRandomAccessRequest(QualcommLteLlRandomAccessRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Messages that fail to decode are ignored, so they never mark the value out of
                // context.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommLteLlRachTxReport(QualcommLteLlRachTxReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Payloads are checked in a fixed order: 2, 3, 4-or-5, then 6. Only the first one
                // that is not null is used; for example, a report with both version 3 and version
                // 6 set takes the version 3 power. A decoded report with none of these payloads
                // creates nothing.
                if (msg.OptionalVersion2 != null)
                {
                    Create(msg.UtcTime, msg.OptionalVersion2.PrachTransmitPower_dBm);
                }
                else if (msg.OptionalVersion3 != null)
                {
                    Create(msg.UtcTime, msg.OptionalVersion3.PrachTransmitPower_dBm);
                }
                else if (msg.OptionalVersion4or5 != null)
                {
                    Create(msg.UtcTime, msg.OptionalVersion4or5.PrachTransmitPower_dBm);
                }
                else if (msg.OptionalVersion6 != null)
                {
                    Create(msg.UtcTime, msg.OptionalVersion6.PrachTransmitPower_dBm);
                }
            }
        }

    }

}
