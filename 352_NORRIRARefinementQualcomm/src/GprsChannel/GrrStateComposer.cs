/*
 * Keeps the GRR state current from four Qualcomm TBF messages: uplink establish, a release
 * indication, downlink establish and downlink release. OnActivate offers these as choices
 * alongside the inherited base task. Each handler decodes its message and, on success, calls the
 * inherited UpdateGrrState with only the message's UTC time. No handler reads message fields or
 * passes on which message arrived, so the messages act purely as timed triggers. Messages that
 * fail to decode are dropped.
 */
namespace NORRIRA.Refinement.Qualcomm.GprsChannel
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Each message identity listed here matches exactly one Receive filter in OnActivate.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm),
     ComposerDependency(MessageIdentity.NORRIRA_SERVICE_QMAC_UL_TBF_EST)]
    [ComposerDependency(MessageIdentity.Qualcomm_Indication_DorbeTraTbfRelease)]
    [ComposerDependency(MessageIdentity.QualcommGsmMacDlTbfRelease)]
    [ComposerDependency(MessageIdentity.MacDlTbfEstablish)]
    public class GrrStateComposer : NORRIRA.Refinement.Shared.GprsChannel.GrrStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs a message type with an identity check; a message reaches its
            // handler only when both match.
            return ComposerTaskBuilder.Choice( base.BaseComposerTask,
                 ComposerTaskBuilder.Receive<QualcommDorbeTraTbfEstablish>(msg => msg.IsMessage(MessageIdentity.NORRIRA_SERVICE_QMAC_UL_TBF_EST), OnQualcommDorbeTraTbfEstablishMessage),
                 ComposerTaskBuilder.Receive<QualcommDorbeTraTbfRelease>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Indication_DorbeTraTbfRelease), OnQualcommDorbeTraTbfReleaseMessage),
                 ComposerTaskBuilder.Receive<QualcommMacDlTbfEstablish>(msg => msg.IsMessage(MessageIdentity.MacDlTbfEstablish), OnQualcommMacDlTbfEstablishMessage),
                 ComposerTaskBuilder.Receive<QualcommMacDlTbfRelease>(msg => msg.IsMessage(MessageIdentity.QualcommGsmMacDlTbfRelease), OnQualcommMacDlTbfReleaseMessage));
        }

        protected override IComposer OnCreateDefault()
        {
            return new GrrStateComposer();
        }

        private void OnQualcommDorbeTraTbfEstablishMessage(QualcommDorbeTraTbfEstablish msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only the time is passed on; the establish and release handlers all make the same
                // call.
                UpdateGrrState(msg.UtcTime);
            }
        }

        private void OnQualcommDorbeTraTbfReleaseMessage(QualcommDorbeTraTbfRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                UpdateGrrState(msg.UtcTime);
            }
        }

        /// <summary>
        /// The early return behaves the same as the if-block form in the two handlers above.
        /// </summary>
        private void OnQualcommMacDlTbfEstablishMessage(QualcommMacDlTbfEstablish msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            UpdateGrrState(msg.UtcTime);
        }

        private void OnQualcommMacDlTbfReleaseMessage(QualcommMacDlTbfRelease msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            UpdateGrrState(msg.UtcTime);
        }
    }
}
