namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Utility;

	/// <summary>
	/// Composes the information element HsDschRetransmissionRate
	/// </summary>
	[ComposesInformationElementAttribute(InformationElementIdentity.HSDSCH_RETRANSMISSION_RATE)]
	public abstract class HsDschRetransmissionRateComposer : Composer
	{      
		/// <summary>
		/// Gets latest HsDschRetransmissionRate
		/// </summary>
		protected HsDschRetransmissionRate LatestHsDschRetransmissionRate {get; private set;}

		/// <summary>
		/// Creates HsDschRetransmissionRate
		/// </summary>
		/// <param name="utcTime"><see cref="UtcTime"/> of the information element</param>
		/// <param name="value">value</param>
		protected void Create(UtcTime utcTime, PercentageValue value)
		{
			this.LatestHsDschRetransmissionRate = new HsDschRetransmissionRate(utcTime, ProviderInstanceIdentity, value);
			Send(this.LatestHsDschRetransmissionRate);
		}

		/// <summary>
		/// Updated the composer and sends it. Needed if the value has not been updated. If the composer is out-of-context, it will just send it.
		/// </summary>
		/// <param name="utcTime">New <see cref="UtcTime"/> of the information element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if(this.LatestHsDschRetransmissionRate != null)
				if(this.LatestHsDschRetransmissionRate.InContext)
				{
					this.LatestHsDschRetransmissionRate = new HsDschRetransmissionRate(utcTime, ProviderInstanceIdentity);
					Send(this.LatestHsDschRetransmissionRate);
				}
		}
	}
}
