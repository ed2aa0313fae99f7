/*
 * Creates an out-of-context event from each decodable Qualcomm status snapshot response (identity
 * 26723) received while the base class reports CDMA as the latest radio technology and InTraffic
 * as the latest CDMA phone state. The snapshot contributes only its UTC time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.ServingAndNeighbor
{
	[ComposerDependency((MessageIdentity)26723)]
	[ComposerProducerIdentity(ProducerIdentity.QualcommCommonProducer)]
	public class CdmaThresholdAddComposer : Shared.CdmaThresholdAddComposer
	{
		public CdmaThresholdAddComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				base.BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26723), OnQualcommStatusSnapshotResponse)
			});
		}

		protected override IComposer OnCreateDefault()
		{
			return new CdmaThresholdAddComposer();
		}

		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			// Any failed condition returns early. The order matters because each
			// IsNotNullAndIsValid guard must short-circuit before the Value read after it, so a
			// null stored element is never dereferenced.
			if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) || base.LatestRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestCdmaPhoneState) || base.LatestCdmaPhoneState.Value != CdmaPhoneStateValue.InTraffic)
			{
				return;
			}
			base.CreateOutOfContext(msg.UtcTime);
		}
	}
}
