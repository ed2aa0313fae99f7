/*
 * Builds GsmDtxRateDownlink elements from raw doubles, sends them, and tracks the last one sent.
 * Create always sends. CreateOutOfContext sends a value-less element only when a prior element
 * exists and is in context, so it does nothing before the first Create.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.GsmDtxRateDownlink)]
	public abstract class GsmDtxRateDownlinkComposer : Composer
	{
		/// <summary>
		/// The most recent element handed to Send, or null before any element has been created.
		/// </summary>
		private GsmDtxRateDownlink latestGsmDtxRateDownlink;

		protected GsmDtxRateDownlink LatestGsmDtxRateDownlink
		{
			get
			{
				return this.latestGsmDtxRateDownlink;
			}
			private set
			{
				this.latestGsmDtxRateDownlink = value;
			}
		}

		/// <summary>
		/// The value is stored as given, with no range check.
		/// </summary>
		protected void Create(UtcTime utcTime, double value)
		{
			this.LatestGsmDtxRateDownlink = new GsmDtxRateDownlink(utcTime, base.ProviderInstanceIdentity, value);
			this.Send(this.LatestGsmDtxRateDownlink);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// A repeat call after a value-less element has been sent does nothing while that
			// element reports InContext false.
			if (this.LatestGsmDtxRateDownlink != null && this.LatestGsmDtxRateDownlink.InContext)
			{
				this.LatestGsmDtxRateDownlink = new GsmDtxRateDownlink(utcTime, base.ProviderInstanceIdentity);
				this.Send(this.LatestGsmDtxRateDownlink);
			}
		}
	}
}
