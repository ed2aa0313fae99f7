namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Utility;

	/// <summary>
	/// Composes the information element HsNackRate
	/// </summary>
	[ComposesInformationElementAttribute(InformationElementIdentity.HSDSCH_NACK_RATE)]
	public abstract class HsNackRateComposer : Composer
	{
		/// <summary>
		/// Gets latest HsNackRate
		/// </summary>
		protected HsNackRate LatestHsNackRate {get; private set;}

		/// <summary>
		/// Creates HsNackRate
		/// </summary>
		/// <param name="utcTime"><see cref="UtcTime"/> of the information element</param>
		/// <param name="value">value</param>
		protected void Create(UtcTime utcTime, PercentageValue value)
		{
			this.LatestHsNackRate = new HsNackRate(utcTime, this.ProviderInstanceIdentity, value);
			Send(this.LatestHsNackRate);
		}

		/// <summary>
		/// Updated the composer and sends it. Needed if the value has not been updated. If the composer is out-of-context, it will just send it.
		/// </summary>
		/// <param name="utcTime">New <see cref="UtcTime"/> of the information element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if(this.LatestHsNackRate != null)
				if(this.LatestHsNackRate.InContext)
				{
					this.LatestHsNackRate = new HsNackRate(utcTime, this.ProviderInstanceIdentity);
					Send(this.LatestHsNackRate);
				}
		}
	}
}
