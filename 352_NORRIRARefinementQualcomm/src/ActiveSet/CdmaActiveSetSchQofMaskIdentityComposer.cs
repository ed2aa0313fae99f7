/*
 * Builds the list of supplemental channel QOF mask identities from each decoded active set info
 * message, filtering the same way as the code channel composer, and also marks the value out of
 * context from phone state and status snapshot messages. OnCdmaPhoneState stores every phone state
 * it receives in LatestCdmaPhoneState, which the snapshot handler then reads, so a snapshot that
 * arrives before any phone state produces nothing. The radio technology check uses
 * LatestRadioTechnology, which the base class keeps.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((MessageIdentity)27027)]
    [ComposerDependency((MessageIdentity)26723)]
    [ComposerDependency((InformationElementIdentity)98331)]
    public class CdmaActiveSetSchQofMaskIdentityComposer : global::NORRIRA.Refinement.Shared.CdmaActiveSetSchQofMaskIdentityComposer
    {
        /// <summary>
        /// Null until the first phone state arrives, and replaced on every phone state, valid or
        /// not.
        /// </summary>
        private CdmaPhoneState LatestCdmaPhoneState { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask, ComposerTaskBuilder.Receive<CdmaPhoneState>((IIdentifiable ie) => ie.IsInformationElement((InformationElementIdentity)98331u), new ComposerHandler<CdmaPhoneState>(OnCdmaPhoneState)), ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26723u), new ComposerHandler<QualcommStatusSnapshotResponse>(OnQualcommStatusSnapshotResponse)), ComposerTaskBuilder.Receive<QualcommActiveSetInfo>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)27027u), new ComposerHandler<QualcommActiveSetInfo>(OnQualcommActiveSetInfo)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetSchQofMaskIdentityComposer();
        }

        private void OnQualcommActiveSetInfo(QualcommActiveSetInfo msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage())
            {
                return;
            }
            Collection<byte> qofMaskIds = new Collection<byte>();
            foreach (QualcommActiveSetInfo.ActiveSetElement element in msg.ActiveSet)
            {
                if (element.SCH.OptionalENABLED != null)
                {
                    // Identities above 128 are dropped, and an element without an enabled SCH adds
                    // 255: identities 3 and 130 plus one disabled element give [3, 255].
                    if (element.SCH.OptionalENABLED.QOF_MASK_ID <= 128)
                    {
                        qofMaskIds.Add(element.SCH.OptionalENABLED.QOF_MASK_ID);
                    }
                }
                else
                {
                    qofMaskIds.Add((byte)255);
                }
            }
            // Nothing is emitted when no element passed the filter.
            if (qofMaskIds.Count > 0)
            {
                CreateIfChanged(((global::NORRIRA.DataModel.Message)msg).UtcTime, (IEnumerable<byte>)qofMaskIds);
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Snapshots are acted on only while the latest radio technology is valid and equal to
            // CDMA.
            if (DomainInformationElement.IsNotNullAndIsValid((DomainInformationElement)base.LatestRadioTechnology) && ((global::NORRIRA.Refinement.InformationElement.InformationElement<global::NORRIRA.InformationElement.RadioTechnology, global::NORRIRA.IdentityRepository.RadioTechnology>)base.LatestRadioTechnology).Value == global::NORRIRA.IdentityRepository.RadioTechnology.Cdma)
            {
                if (!DomainInformationElement.IsNotNullAndIsValid((DomainInformationElement)LatestCdmaPhoneState))
                {
                    return;
                }
                // Idle, Setup and Connected each mark the value out of context at the snapshot's
                // time, and any other state value does nothing.
                switch (((global::NORRIRA.Refinement.InformationElement.InformationElement<CdmaPhoneState, CdmaPhoneStateValue>)LatestCdmaPhoneState).Value)
                {
                    case CdmaPhoneStateValue.Idle:
                        CreateOutOfContext(((global::NORRIRA.DataModel.Message)msg).UtcTime);
                        break;
                    case CdmaPhoneStateValue.Setup:
                        CreateOutOfContext(((global::NORRIRA.DataModel.Message)msg).UtcTime);
                        break;
                    case CdmaPhoneStateValue.Connected:
                        CreateOutOfContext(((global::NORRIRA.DataModel.Message)msg).UtcTime);
                        break;
                }
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // The Idle check runs on the incoming element before it is stored, so an Idle state
            // marks the value out of context at the element's own time.
            if (DomainInformationElement.IsNotNullAndIsValid((DomainInformationElement)ie) && ((global::NORRIRA.Refinement.InformationElement.InformationElement<CdmaPhoneState, CdmaPhoneStateValue>)ie).Value == CdmaPhoneStateValue.Idle)
            {
                CreateOutOfContext(((DomainInformationElement)ie).UtcTime);
            }
            // The element is stored even when it is invalid, which makes the snapshot handler
            // return early until a valid state arrives.
            LatestCdmaPhoneState = ie;
        }
    }
}
