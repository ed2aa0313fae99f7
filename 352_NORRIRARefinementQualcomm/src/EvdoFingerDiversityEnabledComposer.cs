/*
 * Turns decoded Qualcomm searcher and finger log messages into EV-DO finger diversity results for
 * the RF monitor producer. OnActivate sets up one receive branch per message type, and each branch
 * leads to a handler. Every handler first requires a successful decode, then checks state held by
 * the base composer: the latest radio technology and, for most handlers, the latest EV-DO searcher
 * state. Only the 1xEvdoFingerVer2 handler on Rev A produces actual diversity values. Every other
 * handler, and that one when no finger carries valid data, records an out-of-context result at the
 * message's UTC time.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    #region Using Directives

    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

    #endregion

    /// <summary>
    /// These attributes list the same seven message identities that OnActivate listens for, plus
    /// the producer identity the results are attributed to.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommSearcherInfo2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommDensePackSearcherLogrecordObsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerVer2Obsolete)]
    [ComposerDependency(MessageIdentity.QualcommSearcherAndFingerObsolete)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherGeneralStatusInfo)]
    [ComposerDependency(MessageIdentity.QualcommGeneralizedSearcherFingerStatus)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoFingerVer2)]
    [ComposerProducerIdentity(ProducerIdentity.RfMonitor)]
    public class EvdoFingerDiversityEnabledComposer : Shared.EvdoFingerDiversityEnabledComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each branch pairs a message type with a predicate on its identity, so a handler is
            // reached only when both the type and the identity match. BaseComposerTask is passed
            // last as a further alternative in the same choice.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Qualcomm1xEvdoFingerVer2>(
                        msg =>
                        msg.IsMessage(
                            MessageIdentity
                                .Qualcomm1xEvdoFingerVer2),
                        OnQualcomm1xEvdoFingerVer2),
                    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerObsolete>(
                        msg =>
                        msg.IsMessage(
                            MessageIdentity
                                .QualcommSearcherAndFingerObsolete),
                        OnQualcommSearcherAndFingerObsolete),
                    ComposerTaskBuilder.Receive<QualcommSearcherAndFingerVer2Obsolete>(
                        msg =>
                        msg.IsMessage(
                            MessageIdentity
                                .QualcommSearcherAndFingerVer2Obsolete),
                        OnQualcommSearcherAndFingerVer2Obsolete),
                    ComposerTaskBuilder
                        .Receive
                        <QualcommGeneralizedSearcherFingerStatus>(
                            msg =>
                            msg.IsMessage(
                                MessageIdentity
                                    .QualcommGeneralizedSearcherFingerStatus),
                            OnQualcommGeneralizedSearcherFingerStatus),
                    ComposerTaskBuilder.Receive<QualcommGeneralizedSearcherGeneralStatus>(
                        msg =>
                        msg.IsMessage(
                            MessageIdentity
                                .QualcommGeneralizedSearcherGeneralStatusInfo),
                        OnQualcommGeneralizedSearcherGeneralStatus),
                    ComposerTaskBuilder
                        .Receive
                        <QualcommDensePackSearcherLogrecordObsolete>(
                            msg =>
                            msg.IsMessage(
                                MessageIdentity
                                    .QualcommDensePackSearcherLogrecordObsolete),
                            OnQualcommDensePackSearcherLogrecordObsolete),
                    ComposerTaskBuilder.Receive<QualcommSearcherInfo2Obsolete>(
                        msg =>
                        msg.IsMessage(MessageIdentity.QualcommSearcherInfo2Obsolete),
                        OnQualcommSearcherInfo2Obsolete),
                    BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns an instance of this derived type rather than the shared base, so a default
            // composer keeps the Qualcomm message handling.
            return new EvdoFingerDiversityEnabledComposer();
        }

        private void OnQualcomm1xEvdoFingerVer2(Qualcomm1xEvdoFingerVer2 msg)
        {
            // Only Rev A is handled here, while the obsolete and generalized searcher handlers
            // below require Rev 0.
            if (msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid()
                && LatestRadioTechnology.Value == RadioTechnology.Cdma2000_1xEvDo_Rev_A)
            {
                List<byte> diversities = new List<byte>();
                // NumFingers bounds the loop, so FingerData is read at indices 0 to NumFingers-1
                // and must hold at least that many entries.
                byte numFingers = msg.NumFingers;

                for (int i = 0; i < numFingers; i++)
                {
                    IeQualcommEvDoFingerInfo fingerInfo = msg.FingerData[i];

                    // Fingers without the optional valid block contribute nothing. For example,
                    // with NumFingers 3 where only fingers 0 and 2 have it, the list gets two
                    // diversity bytes in finger order.
                    if (fingerInfo.OptionalVALID != null)
                    {
                        diversities.Add(fingerInfo.OptionalVALID.Diversity);
                    }
                }

                // An empty list, whether from zero fingers or no valid ones, still produces an
                // out-of-context result, so each decoded Rev A message yields one output.
                if (diversities.Count > 0)
                {
                    this.Create(msg.UtcTime, diversities);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommSearcherAndFingerObsolete(QualcommSearcherAndFingerObsolete msg)
        {
            // No fields of this message are read beyond its time. On Rev 0 with a valid searcher
            // state it only marks that time as out of context.
            if (!msg.TryDecodeMessage() || !LatestRadioTechnology.IsNotNullAndIsValid()
                || LatestRadioTechnology.Value != RadioTechnology.Cdma2000_1xEvDo_Rev_0
                || !LatestEvdoSearcherState.IsNotNullAndIsValid())
            {
                return;
            }

            this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommSearcherAndFingerVer2Obsolete(QualcommSearcherAndFingerVer2Obsolete msg)
        {
            if (!msg.TryDecodeMessage() || !LatestRadioTechnology.IsNotNullAndIsValid()
                || LatestRadioTechnology.Value != RadioTechnology.Cdma2000_1xEvDo_Rev_0
                || !LatestEvdoSearcherState.IsNotNullAndIsValid())
            {
                return;
            }

            this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommGeneralizedSearcherFingerStatus(QualcommGeneralizedSearcherFingerStatus msg)
        {
            // Applies the same conditions as the obsolete handlers above, written as a positive
            // test instead of an early return.
            if (msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid()
                && LatestRadioTechnology.Value == RadioTechnology.Cdma2000_1xEvDo_Rev_0
                && LatestEvdoSearcherState.IsNotNullAndIsValid())
            {
               this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommGeneralizedSearcherGeneralStatus(QualcommGeneralizedSearcherGeneralStatus msg)
        {
            if (msg.TryDecodeMessage() && LatestRadioTechnology.IsNotNullAndIsValid()
                && LatestRadioTechnology.Value == RadioTechnology.Cdma2000_1xEvDo_Rev_0
                && LatestEvdoSearcherState.IsNotNullAndIsValid())
            {
               this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommDensePackSearcherLogrecordObsolete(QualcommDensePackSearcherLogrecordObsolete msg)
        {
            // Unlike the other searcher handlers, this one and OnQualcommSearcherInfo2Obsolete do
            // not check the radio technology. They emit an out-of-context result under any
            // technology once the searcher state is valid.
            if (!msg.TryDecodeMessage() || !LatestEvdoSearcherState.IsNotNullAndIsValid())
            {
                return;
            }

            this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnQualcommSearcherInfo2Obsolete(QualcommSearcherInfo2Obsolete msg)
        {
            // Uses the same single searcher-state check as the dense pack handler, with no radio
            // technology test.
            if (!msg.TryDecodeMessage() || !LatestEvdoSearcherState.IsNotNullAndIsValid())
            {
                return;
            }

            this.CreateOutOfContext(msg.UtcTime);
        }
    }
}
