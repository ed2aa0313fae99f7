/*
 * Never produces a searcher window N value of its own. It only marks the value out of context when
 * a Qualcomm status snapshot response arrives while the latest CDMA RF mode is HDR. OnActivate
 * offers the snapshot receive alongside the inherited base task.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.LowLevelData;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
	public class CdmaSearcherWindowNComposer : Shared.CdmaSearcherWindowNComposer
	{
        public CdmaSearcherWindowNComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            var tasklist = new[]
            {
                (ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse);
                    },
                    OnQualcommStatusSnapshotResponse
                )),
                BaseComposerTask
            };
            return ComposerTaskBuilder.Choice(tasklist);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return (new CdmaSearcherWindowNComposer());
        }

        /// <summary>
        /// The &amp;&amp; chain stops early, so the message is decoded before LatestCdmaRfMode is
        /// checked. The null/context test also guards the read of Value. Snapshots taken in any
        /// other RF mode, or with no RF mode known, change nothing.
        /// </summary>
        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            if (msg.TryDecodeMessage() && Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaRfMode) && LatestCdmaRfMode.Value == CdmaRfModeValue.HDR)
            {
                CreateOutOfContext(msg.UtcTime);
            }

        }
    }
}
