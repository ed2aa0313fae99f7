using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.Finger
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// Composer for the Information element: Evdo Finger, Mobile Station Time Reference Error.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommStream)]
    [ComposerDependency(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherInfo2Obsolete)]
    [ComposerDependency(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus)]
    [ComposerDependency(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    public class EvdoFingerMobileStationTimeReferenceErrorComposer : 
        Shared.EvdoFingerMobileStationTimeReferenceErrorComposer
    {
        /// <summary>
        /// Activate the composer task.
        /// </summary>
        /// <returns>The composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // Each receiver matches one message identity declared in the ComposerDependency
            // attributes. BaseComposerTask stays in the choice so the base composer's own
            // receivers remain active.
            return ComposerTaskBuilder.Choice
            (
                // EV-DO Finger Ver 2.
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(msg => msg.IsMessage(MessageIdentity.NORRIRA_Decoder_Messages_Qualcomm_Qualcomm1xEvdoFingerVer2),
                    OnQualcomm1xEvdoFingerVer2),

                // Searcher And Finger
                ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete), OnQualcommSearcherAndFingerObsolete),

                // Generalized Searcher Finger Status.
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(
                    msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus), OnQualcommGeneralizedSearcherFingerStatus),

                // Generalized Searcher General Status.
                ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
                    msg => msg.IsMessage(MessageIdentity.kPrivate_QualcommGeneralizedSearcherGeneralStatus), OnQualcommGeneralizedSearcherGeneralStatus),

               // Qualcomm Dense Pack Seacher Logrecord.
                ComposerTaskBuilder.Receive<QualcommDensePackSearcherLogrecordObsolete>(
                    msg => msg.IsMessage(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete), OnQualcommDensePackSearcherLogrecordObsolete),

                // Searcher Info 2 obsolete
                ComposerTaskBuilder.Receive<QualcommSearcherInfo2Obsolete>(msg => msg.IsMessage(MessageIdentity.QualcommSearcherInfo2Obsolete), OnQualcommSearcherInfo2Obsolete),

                BaseComposerTask
            );
        }

        /// <summary>
        /// Create default composer.
        /// </summary>
        /// <returns>The composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns this subclass so the default composer keeps the Qualcomm receivers above.
            return new EvdoFingerMobileStationTimeReferenceErrorComposer();
        }

        /// <summary>
        /// On receive of Qualcomm1xEvdoFingerVer2 message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            // A failed decode or no valid radio technology yields nothing. This check also ensures
            // LatestRadioTechnology.Value is only read after it is known to be valid.
            if (msg.TryDecodeMessage() == false || NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(
                    LatestRadioTechnology) == false)
            {
                return;
            }

            // Only EV-DO produces a new value. Finger reports seen under any other radio
            // technology are ignored.
            if (LatestRadioTechnology.Value != RadioTechnology.Evdo)
            {
                return;
            }

            // MSTR_Error_x8 carries the error scaled by 8, so dividing by 8f restores it as a
            // float, e.g. a raw 12 gives 1.5. Integer division would drop the fraction.
            CreateIfChanged(msg.UtcTime, msg.MSTR_Error_x8 / 8f);
        }

        /// <summary>
        ///  On receive of Qualcorm Searcher and Finger obsolete message.
        /// </summary>
        /// <param name="msg">Qualcorm Searcher and Finger obsolete.</param>
        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            // This log refreshes on a valid EV-DO searcher state alone, with no radio technology
            // check.
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoSearcherState))
                {
                    // Refreshes the value at this log's time, without reading a new error from the
                    // message.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// On receive of Qualcomm Generalized Searcher Finger Status.
        /// </summary>
        /// <param name="msg">Qualcomm Generalized Searcher Finger Status OTA message.</param>
        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            // The && chain short-circuits, so Value is read only after validity is confirmed. A
            // refresh needs HDR and a valid EV-DO searcher state.
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology)
                && LatestRadioTechnology.Value == RadioTechnology.HDR 
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoSearcherState))
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// On receive of Qualcomm Generalized Searcher General Status.
        /// </summary>
        /// <param name="msg">Qualcomm Generalized Searcher General Status.</param>
        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology))
            {
                // Same gate as the finger status handler: HDR plus a valid EV-DO searcher state.
                if (LatestRadioTechnology.Value == RadioTechnology.HDR && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(
                    LatestEvdoSearcherState))
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        ///  Handel Qualcomm Dense Pack Searcher Log record message. 
        /// </summary>
        /// <param name="msg">Qualcomm Dense Pack Searcher Log record obsolete message.</param>
        private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
        {
            // Like the other obsolete searcher logs, this needs only a decoded message and a valid
            // EV-DO searcher state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestEvdoSearcherState))
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// On receive of Qualcomm Searcher Info 2 Obsolete. 
        /// </summary>
        /// <param name="msg">Qualcomm Searcher Info 2 Obsolete.</param>
        private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
        {
            // Refreshes under the same condition as the other obsolete searcher logs.
            if (msg.TryDecodeMessage() == false || NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(
                    LatestEvdoSearcherState) == false)
            {
                return;
            }

            CreateOutOfContext(msg.UtcTime);
        }

    }
}
