/*
 * Publishes the EV-DO color code taken from Qualcomm sector messages. Status snapshots mark the
 * color code out of context while the CDMA phone state is not Traffic. OnActivate offers both
 * receivers ahead of the base task. The snapshot handler never decodes its message; it only
 * consults LatestRadioTechnology and LatestCdmaPhoneState.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Refinement.Composer;
    
    using Business;
    using Decoder.Messages.Qualcomm;
    using InformationElement;
    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;

    [ComposerProducerIdentity( ProducerIdentity.Qualcomm )]
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoSector)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
    public class EvdoColorCodeComposer : Shared.EvdoColorCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            var composerTask = ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoSector>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSector), OnQualcomm1xEvdoSector),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT), OnQualcommStatusSnapshotResponse),
                this.BaseComposerTask);
            return composerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoColorCodeComposer();
        }

        /// <summary>
        /// A sector message that fails to decode is dropped without changing the current value.
        /// </summary>
        private void OnQualcomm1xEvdoSector(Qualcomm1xEvdoSector msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.ColorCode >= byte.MinValue)
            {
                // The raw byte is cast straight to EvdoColourCodeValue and published through
                // CreateIfChanged.
                this.CreateIfChanged(msg.UtcTime, (EvdoColourCodeValue)msg.ColorCode);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommStatusSnapshotResponse (QualcommStatusSnapshotResponse msg)
        {
            // Snapshots matter only while the latest technology is CDMA and a valid phone state is
            // known.
            if (this.LatestRadioTechnology.IsNotNullAndIsValid() && this.LatestRadioTechnology.Value == RadioTechnology.Cdma &&
                this.LatestCdmaPhoneState.IsNotNullAndIsValid())
            {
                // Inactive, Paging and Access each publish an out-of-context element. Traffic
                // keeps the current color code, and any other state returns without action.
                switch (this.LatestCdmaPhoneState.Value)
                {
                    case NORRIRA.Business.CdmaPhoneStateValue.Inactive:
                        this.CreateOutOfContext(msg.UtcTime);
                        break;
                    case NORRIRA.Business.CdmaPhoneStateValue.Paging:
                        this.CreateOutOfContext(msg.UtcTime);
                        break;
                    case NORRIRA.Business.CdmaPhoneStateValue.Access:
                        this.CreateOutOfContext(msg.UtcTime);
                        break;
                    case NORRIRA.Business.CdmaPhoneStateValue.Traffic:
                        break;
                    default:
                        return;
                }
            }
        }
    }
}
