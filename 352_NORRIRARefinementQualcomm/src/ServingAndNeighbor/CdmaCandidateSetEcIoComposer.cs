/*
 * Turns Qualcomm pilot-set messages into candidate-set Ec/Io values, and picks the source message
 * by the last known EV-DO revision. Multicarrier pilot sets are used for Revision 0B, the Ver2
 * pilot sets message for any other valid revision, and the pilot sets response whenever the
 * revision is not a valid 0B. Each handler either fills a map from channel and pilot PN to Ec/Io
 * and passes it to CreateFromDictionary, or calls CreateOutOfContext. The RF channel and AT state
 * handlers only cache their IEs for the response handler, so its result depends on what arrived
 * earlier.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using SharedInformationElements = NORRIRA.Refinement.Shared;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Collections.Generic;

namespace NORRIRA.Refinement.Qualcomm.ServingAndNeighbor
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(MessageIdentity.EvdoPilotSetsVer2DecodedMessage)]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets)]
    [ComposerDependency(MessageIdentity.QualcommPilotSetsResponse)]
    public class CdmaCandidateSetEcIoComposer : SharedInformationElements.CdmaCandidateSetEcIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each message or IE is matched by its identity to one handler; the base task is kept
            // as the last alternative so inputs the base class handles still reach it.
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
                                OnEvdoAtState),
                        ComposerTaskBuilder.Receive<CdmaRfChannel>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel),
                                OnCdmaRfChannel),
                        ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(msg => msg.IsMessage(MessageIdentity.EvdoPilotSetsVer2DecodedMessage),
                                OnQualcomm1xEvdoPilotSetsVer2),
                        ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoMulticarrierPilotSets),
                                OnQualcomm1xEvdoMulticarrierPilotSets),
                        ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>(msg => msg.IsMessage(MessageIdentity.QualcommPilotSetsResponse),
                                OnQualcommPilotSetsResponse),
                        this.BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaCandidateSetEcIoComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // Stops unless the revision is valid and equals 0B and the internal candidate set is
            // in context; the || chain short-circuits, so the message is decoded only after the
            // revision checks pass.
            if (!DomainInformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision) ||
                this.LatestEvdoRevision.Value != EvdoRevisionValue.Revision0B ||
                !msg.TryDecodeMessage() ||
                !DomainInformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn))
            {
                return;
            }

            // A decoded message without candidate info yields an out-of-context value instead of
            // an empty map.
            if (msg.OptionalCandidateSetInfo == null)
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            Dictionary<CdmaChannelPilotPn, EcIo> pnToEcio = new Dictionary<CdmaChannelPilotPn, EcIo>();

            foreach (var pilotData in msg.OptionalCandidateSetInfo)
            {
                // Pilots whose energy is not flagged valid are left out; a repeated channel and PN
                // pair overwrites the earlier entry through the indexer.
                if (pilotData.pilotEnergy.isValid == 1)
                {
                    var pilot = new CdmaChannelPilotPn(new CdmaChannelNumber((short)pilotData.CandidateChannel.Channel),
                            new CdmaPilotPn((short)pilotData.PnOffset));
                    // Energy is carried in units of 1/10000 dB; dividing by the double 10000.0
                    // keeps the fraction, so -123456 gives -12.3456 dB.
                    pnToEcio[pilot] = new EcIo(pilotData.pilotEnergy.dB_x10000 / 10000.0, Unit.dB);
                }
            }
            this.CreateFromDictionary(msg.UtcTime, pnToEcio);
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // The message is decoded before the revision is checked; with no valid revision
            // nothing is produced.
            if (msg.TryDecodeMessage() && DomainInformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision))
            {
                // This message is used only when the revision is not 0B, which is the case the
                // multicarrier handler skips.
                if (this.LatestEvdoRevision.Value != EvdoRevisionValue.Revision0B)
                {
                    // Missing candidate pilots or a count below one yields an out-of-context
                    // value.
                    if (msg.OptionalCandidatePilots != null && msg.CSET_Count >= 1)
                    {
                        Dictionary<CdmaChannelPilotPn, EcIo> pnToEcio = new Dictionary<CdmaChannelPilotPn, EcIo>();
                        foreach (IeEvDoPilotInfo_CandidateSet pilotInfo in msg.OptionalCandidatePilots)
                        {
                            if (pilotInfo.pilotEnergy.isValid == 1)
                            {
                                var pilot = new CdmaChannelPilotPn(new CdmaChannelNumber((short)pilotInfo.CandidateChannel.Channel),
                                        new CdmaPilotPn((short)pilotInfo.PN));
                                pnToEcio[pilot] = new EcIo(pilotInfo.pilotEnergy.dB_x10000 / 10000.0, Unit.dB);
                            }
                        }
                        this.CreateFromDictionary(msg.UtcTime, pnToEcio);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            // Revision 0B is served by the multicarrier handler, so the response is ignored then;
            // a missing or invalid revision does not stop it.
            if (DomainInformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision) && 
                this.LatestEvdoRevision.Value == EvdoRevisionValue.Revision0B)
            {
                return;
            }

            // On 1xRTT the value is marked out of context without decoding. Otherwise a map is
            // built only when the AT state is unknown or ordered below Acquisition, the message
            // decodes, the internal candidate set is in context and candidate pilots are present.
            if (DomainInformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) &&
                this.LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Technology1xRtt)
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
            else if ((!DomainInformationElement.IsNotNullAndIsValid(this.LatestEvdoAtState) ||
                (int)this.LatestEvdoAtState.Value < (int)EvdoAtStateValue.Acquisition) &&
                msg.TryDecodeMessage() &&
                DomainInformationElement.IsNotNullAndInContext(this.LatestInternalCdmaCandidateSetChannelPilotPn) &&
                msg.OptionalContents != null &&
                msg.OptionalContents.OptionalCandidatePilots != null)
            {
                Dictionary<CdmaChannelPilotPn, EcIo> pnToEcio = new Dictionary<CdmaChannelPilotPn, EcIo>();

                foreach (IePilotSetsEx pilotInfo in msg.OptionalContents.OptionalCandidatePilots)
                {
                    // The message gives only the PN, so every pilot takes the cached RF channel,
                    // or CdmaChannelNumber.InvalidValue when that IE is missing or out of context;
                    // no energy validity flag is checked here.
                    var pilot = new CdmaChannelPilotPn(DomainInformationElement.IsNotNullAndInContext(this.LatestCdmaRfChannel) ?
                            new CdmaChannelNumber(this.LatestCdmaRfChannel.Value) : CdmaChannelNumber.InvalidValue,
                            new CdmaPilotPn((short)pilotInfo.PILOT_PN));
                    // Strength is divided by -2.0, so a raw value of 24 becomes -12 dB.
                    pnToEcio[pilot] = new EcIo(pilotInfo.PILOT_STRENGTH / -2.0, Unit.dB);
                }
                this.CreateFromDictionary(msg.UtcTime, pnToEcio);
            }
        }
        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            this.LatestCdmaRfChannel = ie;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            this.LatestEvdoAtState = ie;
        }
        /// <summary>
        /// Set by OnEvdoAtState and OnCdmaRfChannel; both stay null until the first matching IE
        /// arrives.
        /// </summary>
        private EvdoAtState LatestEvdoAtState { get; set; }
        private CdmaRfChannel LatestCdmaRfChannel { get; set; }
    }
}
