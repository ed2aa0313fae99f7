/*
 * Extends the shared ciphering algorithm composer for Ericsson data. Besides the base task, it
 * listens for GSM channel type elements and for two decoded TVP MPH reports. The channel type
 * handler only caches the latest element. The report handlers call CreateOutOfContext with the
 * message time when a report carries certain optional parts or state values, or when the mode is
 * GSM but no valid channel type has been cached. A channel report's outcome therefore depends on
 * whether a channel type element arrived earlier.
 */
namespace NORRIRA.Refinement.EMP
{
	using DataModel;
	using Decoder.Messages.BraneNia;
	using Domain.Refinement;
	using IdentityRepository;
	using Refinement.Composer;
	using Refinement.Shared;
	using NORRIRA.InformationElement;

	[ComposerProducerIdentity(ProducerIdentity.Ericsson)]
	[ComposerDependency(InformationElementIdentity.GsmChannelType)]
	[ComposerDependency(MessageIdentity.EricssonTvpMathStateReport)]
	[ComposerDependency(MessageIdentity.EricssonTvpMathChannelReport)]
	public class CipheringAlgorithmComposer : NORRIRA.Refinement.Shared.CipheringAlgorithmComposer
	{
		/// <summary>
		/// Latest GSM channel type received. It is null until the first element arrives and is
		/// never cleared here, so an older value keeps being used.
		/// </summary>
		private GsmChannelType latestGsmChannelType;

		public CipheringAlgorithmComposer()
		{
		}

		protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
		{
			// Each receiver filters on the message or element identity as well as the type, so
			// other items of the same type are not routed to these handlers.
			return
				ComposerTaskBuilder.Choice(
					this.BaseComposerTask,
					ComposerTaskBuilder.Receive<GsmChannelType>(
						ie => ie.IsInformationElement(InformationElementIdentity.GsmChannelType), this.OnGsmChannelType),
					ComposerTaskBuilder.Receive<TvpMphChannelReport>(
						msg => msg.IsMessage(MessageIdentity.EricssonTvpMathChannelReport), this.OnTvpMphChannelReportMessage),
					ComposerTaskBuilder.Receive<TvpMphStateReport>(
						msg => msg.IsMessage(MessageIdentity.EricssonTvpMathStateReport), this.OnTvpMphStateReportMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new CipheringAlgorithmComposer();
		}

		protected GsmChannelType LatestGsmChannelType
		{
			get
			{
				return this.latestGsmChannelType;
			}

			private set
			{
				this.latestGsmChannelType = value;
			}
		}

		/// <summary>
		/// Three independent checks can each call CreateOutOfContext, so one report may call it up
		/// to three times. A report that fails to decode is ignored.
		/// </summary>
		private void OnTvpMphChannelReportMessage(TvpMphChannelReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.Optionalempty != null || msg.Optionalpassive != null)
				{
					this.CreateOutOfContext(msg.UtcTime);
				}

				if (msg.OptionalIDLE != null)
				{
					this.CreateOutOfContext(msg.UtcTime);
				}

				if (this.LatestMode != null)
				{
					if (this.LatestMode.IsValid())
					{
						if (this.LatestMode.Value == NORRIRA.Business.ModeValue.Gsm)
						{
							// A missing and an invalid cached channel type are treated alike when
							// the mode is GSM.
							if (this.LatestGsmChannelType == null || !this.LatestGsmChannelType.IsValid())
							{
								this.CreateOutOfContext(msg.UtcTime);
							}
						}
					}
				}
			}
		}

		private void OnTvpMphStateReportMessage(TvpMphStateReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Every content entry is checked, so several matching entries each call
				// CreateOutOfContext for the same report.
				foreach (var content in msg.Contents)
				{
					if (content.OptionalMPHSTATE != null)
					{
						if (content.OptionalMPHSTATE.mphState != null)
						{
							if (content.OptionalMPHSTATE.mphState.State == 19 || content.OptionalMPHSTATE.mphState.State == 0)
							{
								this.CreateOutOfContext(msg.UtcTime);
							}
						}
					}
				}
			}
		}

		private void OnGsmChannelType(NORRIRA.InformationElement.GsmChannelType ie)
		{
			this.LatestGsmChannelType = ie;
		}
	}
}
