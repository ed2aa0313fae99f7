namespace NORRIRA.Refinement.Qualcomm
{
	using NORRIRA.Business;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.InformationElement;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Qualcomm.ActiveSet;
	using NORRIRA.Refinement.Shared;
	using NORRIRA.Refinement.Utility;
	using NORRIRA.Domain.Refinement;

	/// <summary>
	/// Represents a <see cref="T:NORRIRA.InformationElement.RlpRetransmissionRatio"/> composer which composes a <see cref="T:NORRIRA.InformationElement.CdmaRlpRxFramesRetransmissionRate"/> information element.
	/// </summary>
	[ComposerDependency(MessageIdentity.QualcommRlpStatistics)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
	[ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]
	public class CdmaRlpRxFramesRetransmissionRateComposer : NORRIRA.Refinement.Shared.CdmaRlpRxFramesRetransmissionRateComposer
	{
		/// <summary>
		/// Gets a composer task.
		/// </summary>
		/// <returns>a composer task</returns>
		protected override IComposerTask OnActivate()
		{
			// The base class task stays as the last alternative, so messages not matched here are
			// still handled by the shared composer.
			return
				ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<QualcommRlpStatistics>(
						msg => msg.IsMessage(MessageIdentity.QualcommRlpStatistics),
						OnQualcommRlpStatistics),
					ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
						msg => msg.IsMessage(MessageIdentity.Qualcomm_STATUS_SNAPSHOT),
						OnQualcommStatusSnapshotResponse),
					ComposerTaskBuilder.Receive<QualcommCmCallEvent>(
						msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent),
						OnQualcommCmCallEvent),
					this.BaseComposerTask);
		}

		/// <summary>
		/// Called when a default composer is requested.
		/// </summary>
		/// <returns>A default composer.</returns>
		protected override IComposer OnCreateDefault()
		{
			return new CdmaRlpRxFramesRetransmissionRateComposer();
		}

		/// <summary>
		/// Called when a QualcommRlpStatistics message is received.
		/// </summary>
		/// <param name="msg">The QualcommRlpStatistics message.</param>
		private void OnQualcommRlpStatistics(QualcommRlpStatistics msg)
		{
			if (msg.TryDecodeMessage())
			{
				// A zero received-frame count produces no value at all, not even out of context,
				// and keeps the division below from dividing by zero.
				if (msg.RX_20MS_FR_CNT > 0)
				{
					// Fraction of received frames that were retransmissions, e.g. 5 retransmitted
					// of 200 received gives 0.025.
					var rxFrameRetransmissionRate = (double)msg.RX_REXMIT_FR_CNT / msg.RX_20MS_FR_CNT;
					// A retransmitted count larger than the received count gives a ratio above 1,
					// which is reported as out of context instead.
					if (0 <= rxFrameRetransmissionRate && rxFrameRetransmissionRate <= 1)
					{
						this.Create(msg.UtcTime, new PercentageValue(rxFrameRetransmissionRate, Unit.Percent));
					}
					else
					{
						this.CreateOutOfContext(msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Called when a QualcommStatusSnapshotResponse message is received.
		/// </summary>
		/// <param name="msg">The QualcommStatusSnapshotResponse message.</param>
		private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
		{
			// Without a known, in-context RF mode the snapshot is ignored.
			if (msg.TryDecodeMessage() && ((NORRIRA.Domain.Refinement.InformationElement)this.LatestCdmaRfMode).IsNotNullAndInContext())
			{
				// In either of these RF modes the current retransmission rate is marked out of
				// context.
				if (this.LatestCdmaRfMode.Value == CdmaRfModeValue.Kcdma || this.LatestCdmaRfMode.Value == CdmaRfModeValue.Kevdo)
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Called when a QualcommCmCallEvent is received.
		/// </summary>
		/// <param name="msg">The QualcommCmCallEvent message.</param>
		private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
		{
			// A call state of NONE means no call, so the rate is marked out of context.
			if (msg.TryDecodeMessage() && msg.CallState == QualcommCallState.NONE)
			{
				this.CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
