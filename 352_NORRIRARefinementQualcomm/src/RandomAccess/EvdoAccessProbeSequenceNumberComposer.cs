/*
 * Tracks access probe sequence numbers from two Qualcomm probe messages (26899 and 27069), and
 * uses status snapshots (26723) to mark entry into CDMA traffic. Both probe handlers feed their
 * decoded sequence number and time into CreateIfChanged. The snapshot handler keeps the last
 * accepted phone state in a field, so it creates an out-of-context event only on a change into
 * InTraffic rather than on every snapshot.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Qualcomm.RandomAccess
{
	[ComposerProducerIdentity(ProducerIdentity.QualcommCommonProducer)]
	[ComposerDependency((MessageIdentity)26723)]
	[ComposerDependency((MessageIdentity)26899)]
	[ComposerDependency((MessageIdentity)27069)]
	public class EvdoAccessProbeSequenceNumberComposer : Shared.EvdoAccessProbeSequenceNumberComposer
	{
		/// <summary>
		/// Last CDMA phone state from a snapshot that passed the decode and CDMA checks. It is null
		/// until then, so the first such snapshot in InTraffic creates an event.
		/// </summary>
		private NORRIRA.InformationElement.CdmaPhoneState previousCdmaPhoneState;

		public EvdoAccessProbeSequenceNumberComposer()
		{
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(new IComposerTask[]
			{
				BaseComposerTask,
				ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26723), OnQualcommStatusSnapshotResponse),
				ComposerTaskBuilder.Receive<QualcommAccessProbeInfo>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)26899), OnQualcommAccessProbeInfo),
				ComposerTaskBuilder.Receive<QualcommEnhancedAccessProbe>((IIdentifiable msg) => msg.IsMessage((MessageIdentity)27069), OnQualcommEnhancedAccessProbe)
			});
		}

		protected override IComposer OnCreateDefault()
		{
			return new EvdoAccessProbeSequenceNumberComposer();
		}

		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			if (!msg.TryDecodeMessage() || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestRadioTechnology) || base.LatestRadioTechnology.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(base.LatestCdmaPhoneState))
			{
				return;
			}
			// Example: accepted snapshots in states Init, InTraffic, InTraffic, Init, InTraffic
			// create events at the second and fifth only. Snapshots rejected above leave this
			// field unchanged.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.previousCdmaPhoneState) && this.previousCdmaPhoneState.Value == base.LatestCdmaPhoneState.Value)
			{
				return;
			}
			if (base.LatestCdmaPhoneState.Value == CdmaPhoneStateValue.InTraffic)
			{
				base.CreateOutOfContext(msg.UtcTime);
			}
			this.previousCdmaPhoneState = base.LatestCdmaPhoneState;
		}

		private void OnQualcommAccessProbeInfo(QualcommAccessProbeInfo msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			base.CreateIfChanged(msg.UtcTime, msg.SEQ_NUM);
		}

		private void OnQualcommEnhancedAccessProbe(QualcommEnhancedAccessProbe msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			base.CreateIfChanged(msg.UtcTime, msg.SEQUENCE_NUMBER);
		}
	}
}
