/*
 * Lets a derived composer build PdpContextActivationFailureRatio elements and send them. It keeps
 * the latest one so that the out-of-context path can check whether that element is still in
 * context.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.PdpContextActivationFailureRatio)]
	public abstract class PdpContextActivationFailureRatioComposer : Composer
	{
		private PdpContextActivationFailureRatio ds;
		protected PdpContextActivationFailureRatio LatestPdpContextActivationFailureRatio
		{
			get
			{
				return this.ds;
			}
			private set
			{
				this.ds = value;
			}
		}
		protected PdpContextActivationFailureRatioComposer()
		{
		}
		protected void Create(UtcTime utcTime, PercentageValue value)
		{
			this.LatestPdpContextActivationFailureRatio = new PdpContextActivationFailureRatio(utcTime, base.ProviderInstanceIdentity, value);
			base.Send(this.LatestPdpContextActivationFailureRatio);
		}
		/// <summary>
		/// Does nothing before any element has been created. Otherwise it sends a value-less
		/// element, but only while the latest one reports InContext, so repeated calls resend only
		/// under that condition.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestPdpContextActivationFailureRatio == null)
			{
				return;
			}
			if (this.LatestPdpContextActivationFailureRatio.InContext)
			{
				this.LatestPdpContextActivationFailureRatio = new PdpContextActivationFailureRatio(utcTime, base.ProviderInstanceIdentity);
				base.Send(this.LatestPdpContextActivationFailureRatio);
			}
		}
	}
}
