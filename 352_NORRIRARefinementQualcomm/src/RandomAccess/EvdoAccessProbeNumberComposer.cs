/*
 * Produces EV-DO access probe numbers from two Qualcomm probe messages. It marks them out of
 * context when status snapshots show an IS-95 phone changing into Idle. QualcommAccessProbeInfo
 * supplies PROBE_NUM and QualcommEnhancedAccessProbe supplies ACCESS_PROBE_NUMBER, each passed to
 * the base Create with the message time. Snapshots compare the latest base-class CDMA phone state
 * with previousCdmaPhoneState, so repeated snapshots in one state produce nothing.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
    using InformationElement = NORRIRA.InformationElement.RandomAccess;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    [ComposerDependency(MessageIdentity.QualcommEnhancedAccessProbe)]
    [ComposerDependency(MessageIdentity.QualcommAccessProbeInfo)]
    public class EvdoAccessProbeNumberComposer : Shared.EvdoAccessProbeNumberComposer
    {
        /// <summary>
        /// Phone state from the last snapshot that passed the gate; null in each new instance
        /// returned by OnCreateDefault.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommEnhancedAccessProbe>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommEnhancedAccessProbe), OnQualcommEnhancedAccessProbe),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse), OnQualcommStatusSnapshotResponse),
                ComposerTaskBuilder.Receive<QualcommAccessProbeInfo>(((IIdentifiable msg) =>msg.IsMessage(MessageIdentity.QualcommAccessProbeInfo)), OnQualcommAccessProbeInfo));
        }

        protected override IComposer OnCreateDefault ()
        {
            return new EvdoAccessProbeNumberComposer();
        }

        private void OnQualcommAccessProbeInfo(QualcommAccessProbeInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The decoded probe number is reported as it stands, with no bound check.
                base.Create(msg.UtcTime, msg.PROBE_NUM);
            }
        }

        private void OnQualcommEnhancedAccessProbe(QualcommEnhancedAccessProbe msg)
        {
            if (!msg.TryDecodeMessage()) return;

            base.Create(msg.UtcTime, msg.ACCESS_PROBE_NUMBER);
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A snapshot passes when the radio technology is valid IS-95, the current phone
                // state is valid, and no valid previous state equals it; a previous non-Idle state
                // followed by Idle passes, while Idle followed by Idle does not.
                if ((NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) && this.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Is95) &&
                     NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestCdmaPhoneState) &&
                    (!(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.previousCdmaPhoneState) &&
                    (this.previousCdmaPhoneState.Value == this.LatestCdmaPhoneState.Value)) ||
                    (this.LatestCdmaPhoneState == null)))
                {
                    // Stored before the Idle test, so a change to any state, not only Idle,
                    // becomes the new reference.
                    this.previousCdmaPhoneState = this.LatestCdmaPhoneState;
                    var phoneState = this.LatestCdmaPhoneState.Value;

                    if (phoneState == CdmaPhoneStateValue.Idle)
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }
    }
}
