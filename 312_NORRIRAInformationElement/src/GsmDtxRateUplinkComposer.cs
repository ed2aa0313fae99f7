/*
 * Builds GsmDtxRateUplink elements, sends them, and keeps the last one sent. Create always sends a
 * valued element. CreateOutOfContext sends a value-less element only when an earlier element
 * exists and is in context, so duplicate calls are suppressed.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.GsmDtxRateUplink)]
	public abstract class GsmDtxRateUplinkComposer : Composer
	{
		/// <summary>
		/// This is null until Create is first called, and it is overwritten on every send.
		/// </summary>
		private GsmDtxRateUplink latestGsmDtxRateUplink;

		protected GsmDtxRateUplink LatestGsmDtxRateUplink
		{
			get
			{
				return this.latestGsmDtxRateUplink;
			}
			private set
			{
				this.latestGsmDtxRateUplink = value;
			}
		}

		/// <summary>
		/// The double goes into the element unchanged, with no range check.
		/// </summary>
		protected void Create(UtcTime utcTime, double value)
		{
			this.LatestGsmDtxRateUplink = new GsmDtxRateUplink(utcTime, base.ProviderInstanceIdentity, value);
			this.Send(this.LatestGsmDtxRateUplink);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before the first Create or after a value-less element that reports
			// InContext false.
			if (this.LatestGsmDtxRateUplink != null && this.LatestGsmDtxRateUplink.InContext)
			{
				this.LatestGsmDtxRateUplink = new GsmDtxRateUplink(utcTime, base.ProviderInstanceIdentity);
				this.Send(this.LatestGsmDtxRateUplink);
			}
		}
	}
}
