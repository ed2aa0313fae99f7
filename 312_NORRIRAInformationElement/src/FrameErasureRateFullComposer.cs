/*
 * Builds FrameErasureRateFull elements, sends them, and remembers the last one sent. Create always
 * emits a new valued element. CreateOutOfContext emits a value-less element only when an earlier
 * element exists and is still in context, which stops repeated or premature out-of-context sends.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FrameErasureRateFull)]
	public abstract class FrameErasureRateFullComposer : Composer
	{
		/// <summary>
		/// Holds the last element passed to Send, or null before the first Create.
		/// </summary>
		private FrameErasureRateFull latestFrameErasureRateFull;

		protected FrameErasureRateFull LatestFrameErasureRateFull
		{
			get
			{
				return this.latestFrameErasureRateFull;
			}
			private set
			{
				this.latestFrameErasureRateFull = value;
			}
		}

		/// <summary>
		/// The element is stored before it is sent, so that a later CreateOutOfContext can see it.
		/// </summary>
		protected void Create(UtcTime utcTime, PercentageValue value)
		{
			this.LatestFrameErasureRateFull = new FrameErasureRateFull(utcTime, base.ProviderInstanceIdentity, value);
			this.Send(this.LatestFrameErasureRateFull);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Without an earlier Create nothing is sent. After one value-less element has gone
			// out, further calls send nothing while that element reports InContext false.
			if (this.LatestFrameErasureRateFull != null && this.LatestFrameErasureRateFull.InContext)
			{
				this.LatestFrameErasureRateFull = new FrameErasureRateFull(utcTime, base.ProviderInstanceIdentity);
				this.Send(this.LatestFrameErasureRateFull);
			}
		}
	}
}
