namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;

	/// <summary>
	/// Composes the information element HsDschBler
	/// </summary>
	[ComposesInformationElementAttribute(InformationElementIdentity.HSDSCH_BLER)]
	public abstract class HsDschBlerComposer : Composer
	{      
		/// <summary>
		/// Gets latest HsDschBler
		/// </summary>
		protected HsDschBler LatestHsDschBler {get; private set;}

		/// <summary>
		/// Creates HsDschBler
		/// </summary>
		/// <param name="utcTime"><see cref="UtcTime"/> of the information element</param>
		/// <param name="value">value</param>
		protected void Create(UtcTime utcTime, double value)
		{
			this.LatestHsDschBler = new HsDschBler(utcTime, ProviderInstanceIdentity, value);
			Send(this.LatestHsDschBler);
		}

		/// <summary>
		/// Updated the composer and sends it. Needed if the value has not been updated. If the composer is out-of-context, it will just send it.
		/// </summary>
		/// <param name="utcTime">New <see cref="UtcTime"/> of the information element</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if(this.LatestHsDschBler != null)
				if(this.LatestHsDschBler.InContext)
				{
					this.LatestHsDschBler = new HsDschBler(utcTime, ProviderInstanceIdentity);
					Send(this.LatestHsDschBler);
				}
		}
	}
}
