namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Domain.Refinement;

    /// <summary>
	/// Defines a class responsible for composing a CDMA RSCH0 bitrate configuration information element.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommRlpTxFrames)]
	public class CdmaRsch0BitrateConfigurationComposer : NORRIRA.Refinement.Shared.CdmaRsch0BitrateConfigurationComposer
	{
		private const int MinThroughputValue = 0;
		private const int MaxThroughputValue = 162600;

		/// <summary>
		/// Initializes a new instance of the <see cref="CdmaRsch0BitrateConfigurationComposer"/> class.
		/// </summary>
		public CdmaRsch0BitrateConfigurationComposer()
		{
		}

		/// <summary>
		/// Activate the composer.
		/// </summary>
		/// <returns>a composer task</returns>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommRlpTxFrames>(
					msg => msg.IsMessage(MessageIdentity.QualcommRlpTxFrames),
					OnQualcommRlpTxFrames),
				this.BaseComposerTask);
		}

		/// <summary>
		/// Called when a default composer is requested.
		/// </summary>
		/// <returns>A default composer.</returns>
		protected override IComposer OnCreateDefault()
		{
			return new CdmaRsch0BitrateConfigurationComposer();
		}

		/// <summary>
		/// Eventhandler for the <see cref="T:QualcommRlpTxFrames"/> message.
		/// </summary>
		/// <param name="msg">QualcommRlpTxFrames.</param>
		private void OnQualcommRlpTxFrames(QualcommRlpTxFrames msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Accumulates the scaled rates of all RSCH0 frames so they can be averaged below.
				double totalThroughput = 0;
				int rsch0Count = 0;
				foreach (IeRlpFramesEx rlpFrameEx in msg.RlpFramesArray)
				{
					// Only frames whose PHY_CHAN is 2 count towards the average.
					if (rlpFrameEx.PHY_CHAN == 2)
					{
						// The raw rate is divided by ten, e.g. 1536 becomes 153.6.
						totalThroughput += rlpFrameEx.manual.PHY_CHAN_RATE / 10.0;
						rsch0Count++;
					}
				}

				// With no matching frame there is nothing to average, so the value is marked out
				// of context, and the return avoids a zero divisor.
				if (rsch0Count == 0)
				{
					this.CreateOutOfContext(msg.UtcTime);
					return;
				}

				// Mean of the scaled rates, e.g. frames of 1536 and 768 give (153.6 + 76.8) / 2 =
				// 115.2.
				var throughput = totalThroughput / rsch0Count;
				// Inclusive range; an average outside it is reported as out of context.
				if (0 <= throughput && throughput <= 162600)
				{
					this.CreateIfChanged(msg.UtcTime, new Throughput((totalThroughput / (double)rsch0Count), Unit.Bps));
				}
				else
				{
					this.CreateOutOfContext(msg.UtcTime);
				}
			}
		}
	}
}
