using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.EMP
{
	/// <summary>
	/// The internal GPS coverage rate composer is a specialized composer responsible for producing the GPS coverage 
	/// rate value. That is, the value of how much of the GPS positions that the device has received has been valid from
	/// a certain time period.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Emp)]
	[ComposerDependency(MessageIdentity.SonyEricsson_TvpPosGpsGpsPosition)]
	public class InternalGpsCoverageRateComposer : Shared.InternalGpsCoverageRateComposer
	{
		/// <summary>
		/// Counts since this instance was created; nothing in this class resets them.
		/// </summary>
		private int totalInternalGpsPositions;
		private int validInternalGpsPositions;
		/// <summary>
		/// A fraction, not scaled to 100: 3 valid fixes of 4 give 0.75.
		/// </summary>
		private double gpsCoveragePercentageRate;

		/// <summary>
		/// Activate the composer task.
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				BaseComposerTask,
				ComposerTaskBuilder.Receive<TvpPosGpsGpsPosition>(
					msg => msg.IsMessage(MessageIdentity.SonyEricsson_TvpPosGpsGpsPosition),
					OnTvpPosGpsGpsPosition));
		}

		/// <summary>
		/// Create the default.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new InternalGpsCoverageRateComposer();
		}

		/// <summary>
		/// The TvpPosGpsGpsPosition handler.
		/// </summary>
		private void OnTvpPosGpsGpsPosition(TvpPosGpsGpsPosition msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Reports without the valid field leave the counts unchanged but still emit the
				// current rate.
				if (msg.valid != null)
				{
					AddInternalPosition(msg.valid.Valid == 1);
				}

				// Until the first valid fix the rate is 0, so only out-of-context is emitted.
				if (gpsCoveragePercentageRate > 0.0)
				{
					Create(msg.UtcTime, new PercentageValue(gpsCoveragePercentageRate));
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		/// <summary>
		/// Add an internal GPS position.
		/// </summary>
		private void AddInternalPosition(bool positionValid)
		{
			totalInternalGpsPositions++;

			if (positionValid)	
			{
				validInternalGpsPositions++;
			}

			CreateGpsCoveragePercentageRate();
		}

		private void CreateGpsCoveragePercentageRate()
		{
			// While no fix is valid the rate stays 0; total is at least 1 by this point.
			if (validInternalGpsPositions > 0)
			{
				gpsCoveragePercentageRate = validInternalGpsPositions / (double)totalInternalGpsPositions;
			}
		}
	}
}
