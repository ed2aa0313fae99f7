/*
 * Creates FrameErasureRateSub elements, sends them, and keeps the most recent one. Create sends a
 * valued element every time. CreateOutOfContext sends a value-less element only when a previous
 * element exists and is in context, so a repeated call does not send a second one.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FrameErasureRateSub)]
	public abstract class FrameErasureRateSubComposer : Composer
	{
		/// <summary>
		/// This is null until the first Create. It is replaced on every send.
		/// </summary>
		private FrameErasureRateSub latestFrameErasureRateSub;

		protected FrameErasureRateSub LatestFrameErasureRateSub
		{
			get
			{
				return this.latestFrameErasureRateSub;
			}
			private set
			{
				this.latestFrameErasureRateSub = value;
			}
		}

		/// <summary>
		/// The element is stored before Send, so CreateOutOfContext checks the element that was
		/// actually sent last.
		/// </summary>
		protected void Create(UtcTime utcTime, PercentageValue value)
		{
			this.LatestFrameErasureRateSub = new FrameErasureRateSub(utcTime, base.ProviderInstanceIdentity, value);
			this.Send(this.LatestFrameErasureRateSub);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before any Create, and nothing more is sent after a value-less
			// element while that element reports InContext false.
			if (this.LatestFrameErasureRateSub != null && this.LatestFrameErasureRateSub.InContext)
			{
				this.LatestFrameErasureRateSub = new FrameErasureRateSub(utcTime, base.ProviderInstanceIdentity);
				this.Send(this.LatestFrameErasureRateSub);
			}
		}
	}
}
