/*
 * Builds the Qualcomm fundamental channel quasi-orthogonal function mask identifier list for the
 * active set, and marks it out of context when the phone state calls for it. Active set info
 * messages supply the identifiers, filled the same way as the code channel list: enabled entries
 * up to 128, and 255 for elements without an enabled FCH. CDMA phone state elements are cached in
 * latestCdmaPhoneState. Status snapshot responses read that cache together with the base class's
 * LatestRadioTechnology. The base composer task is offered alongside the three receivers.
 */
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// The class <see cref="CdmaActiveSetFchQofMaskIdentityComposer"/>
    /// composes a Qualcomm specific version of the Active Set containing Fundamental
    /// Channel Quasi-Orthogonal Function Mask Identifier.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommActiveSetInfo)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public class CdmaActiveSetFchQofMaskIdentityComposer : Refinement.Shared.CdmaActiveSetFchQofMaskIdentityComposer
    {
        /// <summary>
        /// Holds the last CDMA phone state received, even an invalid one. The snapshot handler
        /// reads it.
        /// </summary>
        private CdmaPhoneState latestCdmaPhoneState;

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(

                BaseComposerTask,

                ComposerTaskBuilder.Receive<CdmaPhoneState>(
                    ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                    OnCdmaPhoneState),

                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                    OnQualcommStatusSnapshotResponse),

                ComposerTaskBuilder.Receive<QualcommActiveSetInfo>(
                    msg => msg.IsMessage(MessageIdentity.QualcommActiveSetInfo),
                    OnQualcommActiveSetInfo));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetFchQofMaskIdentityComposer();
        }

        private void OnQualcommActiveSetInfo(QualcommActiveSetInfo msg)
        {
            // An undecodable message leaves the current value untouched.
            if (msg.TryDecodeMessage())
            {
                var CdmaActiveSetFchQofMaskIds = new Collection<byte>();

                foreach (var activeSetElement in msg.ActiveSet)
                {
                    if (activeSetElement.FCH.OptionalENABLED != null)
                    {
                        // An identifier above 128 is dropped rather than replaced, so the list can
                        // be shorter than the active set.
                        if (activeSetElement.FCH.OptionalENABLED.QOF_MASK_ID <= 128)
                        {
                            CdmaActiveSetFchQofMaskIds.Add(activeSetElement.FCH.OptionalENABLED.QOF_MASK_ID);
                        }
                        continue;
                    }

                    CdmaActiveSetFchQofMaskIds.Add(255);
                }

                // Nothing is emitted for an empty result, for instance an active set with no
                // elements.
                if (CdmaActiveSetFchQofMaskIds.Count > 0)
                {
                    CreateIfChanged(msg.UtcTime, CdmaActiveSetFchQofMaskIds);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            const IdentityRepository.RadioTechnology currentRadioTechnology = IdentityRepository.RadioTechnology.Cdma1X;
            // Acts only while a valid radio technology reads 1X and a valid phone state has been
            // cached. A missing or invalid cached state makes the snapshot a no-op.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology) &&
                LatestRadioTechnology.Value == currentRadioTechnology &&
                NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestCdmaPhoneState))
            {
                // Each of the three listed phone states leads to the same out-of-context output,
                // stamped with the snapshot's time. Any other value produces nothing.
                switch (LatestCdmaPhoneState.Value)
                {
                    case CdmaPhoneStateValue.NotInTraffic:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                    case CdmaPhoneStateValue.Idle:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                    case CdmaPhoneStateValue.InTraffic:
                        CreateOutOfContext(msg.UtcTime);
                        break;
                }
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Leaving traffic marks the value out of context at once, before the new state is
            // cached. The next snapshot then also finds NotInTraffic in the cache.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value == CdmaPhoneStateValue.NotInTraffic)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestCdmaPhoneState = ie;
        }

        private CdmaPhoneState LatestCdmaPhoneState
        {
            get { return latestCdmaPhoneState; }
            set { latestCdmaPhoneState = value; }
        }
    }
}
