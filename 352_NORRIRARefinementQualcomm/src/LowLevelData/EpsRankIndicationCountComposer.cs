/*
 * Counts rank 1 and rank 2 spatial-rank reports from decoded Qualcomm LTE PDSCH demapper
 * configuration messages and feeds the counts into the shared rank-indication counter. A single
 * sample or a set of aggregated samples is reduced through HandleSample to a rank or null. Counts
 * are added with UpdateEpsRankIndicationCounter before CreateIfTimeToCreate is called, and an
 * unusable result instead reports both rank counts out of context. Ranks 3 and 4 are recognised
 * but never counted.
 */
namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
	using Decoder.Messages.Qualcomm;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Shared;

	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	[ComposerDependency(MessageIdentity.QualcommLteLlPdschDemapperConfiguration)]
	public class EpsRankIndicationCountComposer : NORRIRA.Refinement.Shared.EpsRankIndicationCountComposer
	{
		protected override IComposer OnCreateDefault()
		{
			return new EpsRankIndicationCountComposer();
		}
		
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommLteLlPdschDemapperConfiguration>(msg => msg.IsMessage(MessageIdentity.QualcommLteLlPdschDemapperConfiguration), OnQualcommLteLlPdschDemapperConfiguration), 
				SharedComposerTask);
		}

		private void OnQualcommLteLlPdschDemapperConfiguration(QualcommLteLlPdschDemapperConfiguration msg)
		{
			if (msg.TryDecodeMessage())
			{
				LteSpatialRank? lteSpatialRank;
				// The single sample is used whenever it is present; aggregated samples are read
				// only when it is absent, and an aggregated set with zero samples does nothing at
				// all.
				if (msg.OptionalNonAggregated == null)
				{
					if ((msg.OptionalAggregated != null && msg.OptionalAggregated.NumSamples > 0))
					{
						var rankOneCounter = 0;
						var rankTwoCounter = 0;
						var timeStampAlreadyHandled = false;

						LteSpatialRank? sampleValue;
						foreach (var sample in msg.OptionalAggregated.Samples)
						{
							sampleValue = HandleSample(sample);
							if (sampleValue != null)
							{
								// The flag is reset on every valid sample and set on every invalid
								// one, so only the last sample decides. For Rank1, Rank2, Rank1
								// the flag ends false and counters 1 and 2 get 2 and 1; for Rank1
								// then an invalid sample it ends true and the Rank1 count is
								// discarded.
								timeStampAlreadyHandled = false;
								switch (sampleValue)
								{
									case LteSpatialRank.Rank1:
										rankOneCounter++;
										break;
									case LteSpatialRank.Rank2:
										rankTwoCounter++;
										break;
								}
							}
							else
							{
								timeStampAlreadyHandled = true;
							}
						}

						// When the last sample was invalid, both counts are reported out of
						// context and nothing is counted or created for this message.
						if (timeStampAlreadyHandled)
						{
							this.CreateRank1CountOutOfContext(msg.UtcTime);
							this.CreateRank2CountOutOfContext(msg.UtcTime);
							return;
						}

						if (rankOneCounter > 0)
						{
							this.UpdateEpsRankIndicationCounter(1, rankOneCounter);
						}

						if (rankTwoCounter > 0)
						{
							this.UpdateEpsRankIndicationCounter(2, rankTwoCounter);
						}

						// Still reached when every valid sample was rank 3 or 4, in which case no
						// counter was updated.
						this.CreateIfTimeToCreate(msg.UtcTime);
					}
				}
				else
				{
					// A single sample with no usable rank reports both counts out of context;
					// ranks 3 and 4 update nothing but still reach CreateIfTimeToCreate.
					lteSpatialRank = HandleSample(msg.OptionalNonAggregated.SingleSample);
					if (lteSpatialRank == null)
					{
						this.CreateRank1CountOutOfContext(msg.UtcTime);
						this.CreateRank2CountOutOfContext(msg.UtcTime);
					}
					else
					{
						switch (lteSpatialRank)
						{
							case LteSpatialRank.Rank1:
								this.UpdateEpsRankIndicationCounter(1, 1);
								break;

							case LteSpatialRank.Rank2:
								this.UpdateEpsRankIndicationCounter(2, 1);
								break;
						}

						this.CreateIfTimeToCreate(msg.UtcTime);
					}
				}
			}
		}

		/// <summary>
		/// Returns the spatial rank when it is Rank1 to Rank4 and null otherwise. OptionalContents
		/// takes precedence over OptionalContentsVer23, and an unlisted rank in either ends as
		/// null, through the final return or the default branch.
		/// </summary>
		private static LteSpatialRank? HandleSample(IeQualcommLteLlPdschDemapperConfigurationSample ie)
		{
			if (ie.OptionalContents != null)
			{
				switch (ie.OptionalContents.SpatialRank)
				{
					case LteSpatialRank.Rank1:
					case LteSpatialRank.Rank2:
					case LteSpatialRank.Rank3:
					case LteSpatialRank.Rank4:
						return ie.OptionalContents.SpatialRank;
				}
			}
			else if (ie.OptionalContentsVer23 != null)
			{
				switch (ie.OptionalContentsVer23.SpatialRank)
				{
					case LteSpatialRank.Rank1:
					case LteSpatialRank.Rank2:
					case LteSpatialRank.Rank3:
					case LteSpatialRank.Rank4:
						return ie.OptionalContentsVer23.SpatialRank;

					default:
						return null;
				}
			}

			return null;
		}
	}
}
