/*
 * Turns decoded Qualcomm finger and searcher log messages into EVDO finger index results.
 * OnActivate routes each incoming message to a handler, using a static predicate that matches its
 * message identity. Each handler first decodes the message. It then checks the latest radio
 * technology and EVDO searcher state kept by the base class. If the checks pass, it calls Create
 * with the collected finger indices or CreateOutOfContext with only the message time. Only the
 * 1xEVDO finger ver 2 handler gathers indices; every other handler can only mark an out-of-context
 * result.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using Business = NORRIRA.Business;
    using InformationElement = NORRIRA.InformationElement;
    using Decoder = NORRIRA.Decoder.Messages.Qualcomm;

    /// <summary>
    /// The seven dependency identities are the same ones tested by the static filters, so a message
    /// type added to OnActivate would be listed in both places.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommDensePackSearcherLogrecord_8E149482)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerProducerIdentity(ProducerIdentity.No4082Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommSearcherInfo2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.Qualcomm_1XEVDO_Finger_Ver_2)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus)]
    public class EvdoFingerIndexComposer : NORRIRA.Refinement.Shared.EvdoFingerIndexComposer
    {
        #region Static Fields

        /// <summary>
        /// Each static filter matches one message identity and is shared by all instances,
        /// including those made by OnCreateDefault.
        /// </summary>
        private static System.Predicate<IIdentifiable> messageFilterE38CA002 = msg => msg.IsMessage(MessageIdentity.Qualcomm_1XEVDO_Finger_Ver_2);

        private static System.Predicate<IIdentifiable> messageFilter1348E6C2 = msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherFingerStatus);

        private static System.Predicate<IIdentifiable> messageFilter894A52F3 = msg => msg.IsMessage(MessageIdentity.QualcommGeneralizedSearcherGeneralStatus);

        /// <summary>
        /// This filter pairs with the QualcommDensePackSearcherLogrecordObsolete receiver in
        /// OnActivate.
        /// </summary>
        private static System.Predicate<IIdentifiable> messageFilter8CCC0291 = msg => msg.IsMessage(MessageIdentity.QualcommDensePackSearcherLogrecord_8E149482);

        private static System.Predicate<IIdentifiable> messageFilterC975824D = msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete);

        private static System.Predicate<IIdentifiable> messageFilterCD995F73 = msg => msg.IsMessage(MessageIdentity.QualcommSearcherInfo2Obsolete);

        private static System.Predicate<IIdentifiable> messageFilterFBA96095 = msg => msg.IsMessage(MessageIdentity.QualcommSearcherAndFingerObsolete);

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EvdoFingerIndexComposer"/> class.
        /// </summary>
        public EvdoFingerIndexComposer()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the composer task that receives the finger and searcher messages.
        /// </summary>
        /// <returns>
        /// Returns a choice between the message receivers and the base composer task.
        /// </returns>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Builds a choice of seven typed receivers, each pairing a filter with its handler,
            // and passes BaseComposerTask as the final alternative.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(messageFilterE38CA002, this.OnQualcomm1xEvdoFingerVer2),
                    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(messageFilterFBA96095, this.OnQualcommSearcherAndFingerObsolete),
                    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(messageFilterC975824D, this.OnQualcommSearcherAndFingerVer2Obsolete),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherFingerStatus>(messageFilter1348E6C2, this.OnQualcommGeneralizedSearcherFingerStatus),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(messageFilter894A52F3, this.OnQualcommGeneralizedSearcherGeneralStatus),
                    ComposerTaskBuilder.Receive<QualcommDensePackSearcherLogrecordObsolete>(messageFilter8CCC0291, this.OnQualcommDensePackSearcherLogrecordObsolete),
                    ComposerTaskBuilder.Receive<QualcommSearcherInfo2Obsolete>(messageFilterCD995F73, this.OnQualcommSearcherInfo2Obsolete),
                    this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance built with the parameterless constructor.
            return new EvdoFingerIndexComposer();
        }

        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            // Nothing is produced unless decoding succeeds and the latest radio technology is
            // known, valid and EVDO; on CDMA or unknown technology the message is dropped.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.EVDO)
            {
                List<byte> fingerIndices = new List<byte>();

                // Reads the first NumFingers entries of FingerData; when NumFingers is zero the
                // loop is skipped and the list stays empty.
                for (int i = 0; i < msg.NumFingers; i++)
                {
                    IeQualcommEvDoFingerInfo data = msg.FingerData[i];
                    // Fingers without the OptionalVALID part are skipped. For example, with
                    // NumFingers 3 where only fingers 0 and 2 carry it, with FingerIndex 4 and 7,
                    // the list becomes [4, 7].
                    if (data.OptionalVALID != null)
                    {
                        fingerIndices.Add(data.OptionalVALID.FingerIndex);
                    }
                }

                // An empty list means no finger was valid, so an out-of-context result is recorded
                // instead of an empty index set.
                if (fingerIndices.Count > 0)
                {
                    this.Create(msg.UtcTime, fingerIndices);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            // Fires only while the radio technology is CDMA and the EVDO searcher state is known,
            // valid and not IDLE. No finger data is read; only the message time is used.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.CDMA
                && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && this.LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.IDLE)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            // Uses the same CDMA and non-IDLE searcher test as the obsolete searcher and finger
            // handler, and also yields only an out-of-context result.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.CDMA
                && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && this.LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.IDLE)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            // Uses the same CDMA and non-IDLE test as the other searcher handlers; the decoded
            // finger status fields are not read.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.CDMA
                && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && this.LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.IDLE)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            // Uses the same CDMA and non-IDLE test; a decoded general status only marks the time
            // as out of context.
            if (msg.TryDecodeMessage() && this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.CDMA
                && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && this.LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.IDLE)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
        {
            // Unlike the CDMA handlers, there is no radio technology check here; only a valid,
            // non-IDLE searcher state is required.
            if (msg.TryDecodeMessage() && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && this.LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.IDLE)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
        {
            // Like the dense pack handler, it ignores radio technology and depends only on a
            // valid, non-IDLE EVDO searcher state.
            if (msg.TryDecodeMessage() && this.LatestEvdoSearcherState.IsNotNullAndIsValid() && this.LatestEvdoSearcherState.Value != Business.EvdoSearcherStateValue.IDLE)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion
    }
}
