/*
 * Records the CDMA protocol revision from Qualcomm status snapshots, adding to the inherited base
 * task. It keeps the last CDMA phone state it acted on in oldPhoneState, so the phone-state switch
 * runs only on snapshots where the inherited latest phone state has changed while the radio
 * technology is CDMA. A change to Unavailable turns that snapshot's revision into an
 * out-of-context mark; otherwise revisions up to 7 go through CreateIfChanged.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using IRadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.MvsNrtQuallcommProducerId)]
    public class CdmaProtocolRevisionBaseComposer : Shared.CdmaProtocolRevisionBaseComposer
    {
        /// <summary>
        /// Last phone state seen by the switch; it starts at the enum's default value and changes
        /// only for the four states handled there.
        /// </summary>
        private CdmaPhoneStateValue oldPhoneState;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                            msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
                            OnQualcommStatusSnapshotResponse),
                    this.BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaProtocolRevisionBaseComposer();
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (!msg.TryDecodeMessage() || msg.OptionalContents == null)
                return;

            bool valueIsInvalid = false;
            if (RadioTechnologyIsCdma() && PhoneStateIsDifferent())
            {
                // States not listed leave oldPhoneState untouched, so the same change is detected
                // again on the next snapshot.
                switch (LatestCdmaPhoneState.Value)
                {
                    case CdmaPhoneStateValue.Unavailable:
                        // Only this snapshot is flagged: oldPhoneState becomes Unavailable, so
                        // later snapshots in that state see PhoneStateIsDifferent as false and
                        // record their revision when it is 7 or less.
                        valueIsInvalid = true;
                        this.oldPhoneState = LatestCdmaPhoneState.Value;
                        break;
                    case CdmaPhoneStateValue.Analog:
                    case CdmaPhoneStateValue.IS95:
                    case CdmaPhoneStateValue.IS2000:
                        this.oldPhoneState = LatestCdmaPhoneState.Value;
                        break;
                }
            }

            var pRev = msg.OptionalContents.P_REV;
            // Revisions above 7 are never recorded, nor is any revision from a snapshot that moved
            // the state to Unavailable; that one becomes out of context. Other revisions above 7
            // are dropped.
            if (pRev > 7 || valueIsInvalid)
            {
                if (valueIsInvalid)
                    this.CreateOutOfContext(msg.UtcTime);
            }
            else
                this.CreateIfChanged(msg.UtcTime, pRev);
        }

        /// <summary>
        /// Both this check and RadioTechnologyIsCdma return false when the inherited latest value
        /// is null or out of context, which keeps the switch from running.
        /// </summary>
        private bool PhoneStateIsDifferent()
        {
            if (IsNotNullAndInContext(LatestCdmaPhoneState))
                return LatestCdmaPhoneState.Value != this.oldPhoneState;
            return false;
        }

        private bool RadioTechnologyIsCdma()
        {
            if (IsNotNullAndInContext(LatestRadioTechnology))
            {
                return LatestRadioTechnology.Value == IRadioTechnology.Cdma;
            }
            return false;
        }
    }
}
