/*
 * Creates an out-of-context event for each Qualcomm status snapshot response (identity 26723) that
 * decodes while the stored radio technology is CDMA and the stored CDMA phone state is InTraffic.
 * The base composer task is offered alongside this receiver in the same Choice.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm
{
	[ComposerDependency((MessageIdentity)26723), ComposerProducerIdentity(ProducerIdentity.QualcommCommonProducer)]
	public class CdmaTimerThresholdDropComposer : Shared.CdmaTimerThresholdDropComposer
	{
		public CdmaTimerThresholdDropComposer()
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
			return new CdmaTimerThresholdDropComposer();
		}

		/// <summary>
		/// The conditions short-circuit left to right: decoding must succeed first, then each
		/// stored element is checked for null and validity before its Value is read. For example, a
		/// snapshot arriving in Init state creates nothing.
		/// </summary>
		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			if (msg.TryDecodeMessage() && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) && base.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.CDMA && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestCdmaPhoneState) && base.LatestCdmaPhoneState.Value == CdmaPhoneStateValue.InTraffic)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
