/*
 * Creates an out-of-context event from Qualcomm status snapshot responses (identity 26723), but
 * only while the base class's latest radio technology is CDMA and its latest CDMA phone state is
 * InTraffic or Init. The snapshot itself supplies only its time.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerProducerIdentity(ProducerIdentity.QualcommCommonProducer), ComposerDependency((MessageIdentity)26723)]
	public class CdmaBaseIdentityComposer : Shared.CdmaBaseIdentityComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26723), OnQualcommStatusSnapshotResponse),
				base.BaseComposerTask
			});
		}

		protected override IComposer OnCreateDefault()
		{
			return new CdmaBaseIdentityComposer();
		}

		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			// Each IsNotNullAndIsValid check runs before the matching Value read, relying on &&
			// short-circuiting. The message is not decoded here, so the decision rests wholly on
			// stored state.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) && base.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.CDMA && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestCdmaPhoneState))
			{
				CdmaPhoneStateValue value = base.LatestCdmaPhoneState.Value;
				if (value == CdmaPhoneStateValue.InTraffic || value == CdmaPhoneStateValue.Init)
				{
					base.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
