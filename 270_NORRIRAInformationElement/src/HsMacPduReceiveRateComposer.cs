namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Business;

	/// <summary>
	/// Composes the information element HsMacPduReceiveRate
	/// </summary>
	[ComposesInformationElementAttribute(InformationElementIdentity.TDSCDMA_HS_MAC_PDU_RECEIVE_RATE)]
	public abstract class HsMacPduReceiveRateComposer : Composer
	{      
		/// <summary>
		/// Gets latest HsMacPduReceiveRate
		/// </summary>
		protected HsMacPduReceiveRate LatestTdscdmaHsMacPduReceiveRate {get; private set;}

		/// <summary>
		/// Creates HsMacPduReceiveRate
		/// </summary>
		/// <param name="utcTime"><see cref="UtcTime"/> of the information element</param>
		/// <param name="value">value</param>
		protected void Create(UtcTime utcTime, Throughput value)
		{
			this.LatestTdscdmaHsMacPduReceiveRate = new HsMacPduReceiveRate(utcTime, ProviderInstanceIdentity, value);
			Send(this.LatestTdscdmaHsMacPduReceiveRate);
		}

		/// <summary>
		/// Updated the composer and sends it. Needed if the value has not been updated. If the composer is out-of-context, it will just send it.
		/// </summary>
		/// <param name="utcTime">New <see cref="UtcTime"/> of the information element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if(this.LatestTdscdmaHsMacPduReceiveRate != null)
				if(this.LatestTdscdmaHsMacPduReceiveRate.InContext)
				{
					this.LatestTdscdmaHsMacPduReceiveRate = new HsMacPduReceiveRate(utcTime, ProviderInstanceIdentity);
					Send(this.LatestTdscdmaHsMacPduReceiveRate);
				}
		}
	}
}
