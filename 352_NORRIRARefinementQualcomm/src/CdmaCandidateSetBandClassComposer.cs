/*
 * Builds the CDMA candidate-set band-class value from four Qualcomm log messages: a map from each
 * channel and pilot-PN pair to its band class. It marks the value out of context when the radio
 * state makes it meaningless. OnActivate sends each message type to its handler, with the base
 * composer task as the remaining choice. The multicarrier handler runs only when the latest EV-DO
 * revision is Revision B, and the Ver2 handler only when it is another valid revision. Each
 * handler that produces a value first needs the internal candidate-set channel/PN value in
 * context, then fills a dictionary and passes it to CreateFromDictionary.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.InformationElement.EquipmentInformation;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [ComposerDependency(MessageIdentity.QualcommPilotSetsResponse)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    public class CdmaCandidateSetBandClassComposer : Refinement.Shared.CdmaCandidateSetBandClassComposer
    {
        /// <summary>
        /// Returns a choice over four receivers plus BaseComposerTask; each receiver accepts only
        /// the message identity named in one of the ComposerDependency attributes.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets),
                    this.OnQualcomm1xEvdoMulticarrierPilotSets),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                    this.OnQualcomm1xEvdoPilotSetsVer2),
                ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>(
                    msg => msg.IsMessage(MessageIdentity.QualcommPilotSetsResponse),
                    this.OnQualcommPilotSetsResponse),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                    this.OnQualcommStatusSnapshotResponse),
                this.BaseComposerTask);
        }

        /// <summary>
        /// Supplies a fresh instance of this Qualcomm subclass rather than the shared base type.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetBandClassComposer();
        }

        /// <summary>
        /// Handles the Revision B multicarrier log, where each candidate entry carries its own
        /// channel and band class. If the internal candidate set is out of context, it returns
        /// without output, unlike the Ver2 handler. Only a decoded message with no candidate list
        /// marks out of context.
        /// </summary>
        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision)
                || this.LatestEvdoRevision.Value != EvdoRevisionValue.RevisionB)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn))
            {
                return;
            }

            if (msg.OptionalCandidateSetInfo == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // Keyed by channel and PN, so two entries that share both keep only the later entry's
            // band class; channel and PN are narrowed to short before the key is built.
            var candidateSet = new Dictionary<CdmaChannelPilotPn, byte>();

            foreach (var item in msg.OptionalCandidateSetInfo)
            {
                var key = new CdmaChannelPilotPn(new CdmaChannelNumber((short)item.CandidateChannel.Channel), new CdmaPilotPn((short)item.PnOffset));

                candidateSet[key] = item.CandidateChannel.BandClass;
            }

            CreateFromDictionary(msg.UtcTime, candidateSet);
        }

        /// <summary>
        /// Handles the non-Revision-B pilot-set log, where every candidate shares the single
        /// channel and band class in msg.Channel. The candidate-set check runs before the revision
        /// check, so a missing or empty internal candidate set marks out of context even under
        /// Revision B.
        /// </summary>
        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn)
                || this.LatestInternalCdmaCandidateSetChannelPilotPn.Value.Count <= 0)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision) || this.LatestEvdoRevision.Value == EvdoRevisionValue.RevisionB)
            {
                return;
            }

            // A true result marks out of context but does not return, so the same message can
            // still go on to produce a new value below.
            if (this.IsBandclassOrChannelChanged(msg))
            {
                CreateOutOfContext(msg.UtcTime);
            }

            if (msg.OptionalCandidatePilots == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // A count below 1 means no candidates are reported, even when the list object exists.
            if (msg.CSET_Count < 1)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var candidateSet = new Dictionary<CdmaChannelPilotPn, byte>();

            foreach (var item in msg.OptionalCandidatePilots)
            {
                // Every pilot gets the message's one channel, so keys differ only by PN and a
                // repeated PN keeps a single entry.
                var key = new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.Channel.Channel), new CdmaPilotPn((short)item.PN));

                candidateSet[key] = msg.Channel.BandClass;
            }

            CreateFromDictionary(msg.UtcTime, candidateSet);
        }

        /// <summary>
        /// Reads element 0 of the internal candidate set, so callers must first confirm that set is
        /// in context and non-empty.
        /// </summary>
        private bool IsBandclassOrChannelChanged(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            short? channel = this.LatestInternalCdmaCandidateSetChannelPilotPn.Value[0].ChannelNumber.Value;
            int bandClass = msg.Channel.Channel;
            return channel != bandClass || (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn) && this.LatestInternalCdmaCandidateSetChannelPilotPn.Value.Count > 0);
        }

        /// <summary>
        /// Handles the generic pilot-sets response, which has no channel or band class of its own;
        /// the latest RF channel and band class supply them, so both must be in context. An LTE
        /// radio marks out of context before decoding. Undecoded contents, an empty internal
        /// candidate set or an EV-DO AT state of Access or later skip the message with no output.
        /// </summary>
        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == RadioTechnology.Lte)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            var optionalContents = msg.OptionalContents;

            if (optionalContents == null)
            {
                // This happen when some parts of log messages are not decoded.
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn)
                || this.LatestInternalCdmaCandidateSetChannelPilotPn.Value.Count <= 0)
            {
                return;
            }

            // Relies on the enum order of EvdoAtStateValue: Access and every value after it are
            // skipped.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestEvdoAtState) && this.LatestEvdoAtState.Value >= EvdoAtStateValue.Access)
            {
                return;
            }

            var optionalCandidatePilots = optionalContents.OptionalCandidatePilots;

            if (optionalCandidatePilots == null)
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaRfChannel))
            {
                return;
            }

            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestCdmaRfBandClass))
            {
                return;
            }

            // Exactly one pilot with PN 0 in Idle or NoService counts as no real candidate set. In
            // any other valid phone state it still produces a one-entry map, e.g. {(RF channel, PN
            // 0) -> RF band class}.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState)
                && optionalContents != null
                && optionalContents.OptionalCandidatePilots.Count == 1
                && optionalContents.OptionalCandidatePilots[0].PILOT_PN == 0)
            {
                var cdmaPhoneStateValue = this.LatestCdmaPhoneState.Value;

                if (cdmaPhoneStateValue == CdmaPhoneStateValue.Idle
                    || cdmaPhoneStateValue == CdmaPhoneStateValue.NoService)
                {
                    // When Cdma State is Idle or NoService, there is no point to display
                    // Cdma Candidate Set Channel Bandclass. Hence the event is set to OOC.
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }
            }

            var candidateSet = new Dictionary<CdmaChannelPilotPn, byte>();

            foreach (var item in optionalCandidatePilots)
            {
                // Every pilot gets the same RF channel and band class, so keys differ only by PN.
                var key = new CdmaChannelPilotPn(new CdmaChannelNumber((short)this.LatestCdmaRfChannel.Value), new CdmaPilotPn((short)item.PILOT_PN));

                candidateSet[key] = this.LatestCdmaRfBandClass.Value;
            }

            CreateFromDictionary(msg.UtcTime, candidateSet);
        }

        /// <summary>
        /// Reacts only when the radio technology is CDMA 1X with a valid phone state. Idle,
        /// Connecting and Online mark out of context; any other state leaves the value unchanged.
        /// The snapshot is not decoded, and only the latest stored values are read.
        /// </summary>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology))
            {
                return;
            }

            if (this.LatestRadioTechnology.Value == RadioTechnology.Cdma1X)
            {
                if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState))
                {
                    return;
                }

                switch (this.LatestCdmaPhoneState.Value)
                {
                    case CdmaPhoneStateValue.Idle:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                    case CdmaPhoneStateValue.Connecting:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                    case CdmaPhoneStateValue.Online:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                }
            }
        }
    }
}
