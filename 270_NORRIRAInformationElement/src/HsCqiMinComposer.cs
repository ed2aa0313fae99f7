namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;

	/// <summary>
	/// Composes the information element HsCqiMin
	/// </summary>
	[ComposesInformationElementAttribute(InformationElementIdentity.HSCQI_MIN)]
	public abstract class HsCqiMinComposer : Composer
	{      
		/// <summary>
		/// Gets latest HsCqiMin
		/// </summary>
		protected HsCqiMin LatestHsCqiMin {get; private set;}

		/// <summary>
		/// Creates HsCqiMin
		/// </summary>
		/// <param name="utcTime"><see cref="UtcTime"/> of the information element</param>
		/// <param name="value">value</param>
		protected void Create(UtcTime utcTime, int value)
		{
			this.LatestHsCqiMin = new HsCqiMin(utcTime, ProviderInstanceIdentity, value);
			Send(this.LatestHsCqiMin);
		}

		/// <summary>
		/// Updated the composer and sends it. Needed if the value has not been updated. If the composer is out-of-context, it will just send it.
		/// </summary>
		/// <param name="utcTime">New <see cref="UtcTime"/> of the information element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if(this.LatestHsCqiMin != null)
				if(this.LatestHsCqiMin.InContext)
				{
					this.LatestHsCqiMin = new HsCqiMin(utcTime, ProviderInstanceIdentity);
					Send(this.LatestHsCqiMin);
				}
		}
	}
}
