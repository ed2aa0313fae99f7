namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// The composer base class that produces <see cref="EpsNeighborRsrqDiversity"/>
	/// parsed from a signalling message
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsNeighborRsrqDiversity)]
	public abstract class EpsNeighborRsrqDiversityComposer : Composer
	{
		private EpsNeighborRsrqDiversity latestEpsNeighborRsrqDiversity;

		#region Method(s) for composed use

		/// <summary>
		/// Creates <see cref="EpsNeighborRsrqDiversity"/>
		/// </summary>
		/// <param name="utcTime">The time for the new information element in UTC format</param>
		/// <param name="value">The value to be used for the new information element</param>
		/// <seealso cref="UtcTime"/>
		/// <seealso cref="IReadOnlyDictionary&lt;int, EpsRsrq&gt;"/>
		protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrq> value)
		{
			if (value.Any())
			{
				LatestEpsNeighborRsrqDiversity = new EpsNeighborRsrqDiversity(utcTime, ProviderInstanceIdentity, value);
				Send(LatestEpsNeighborRsrqDiversity);
			}
		}

		/// <summary>
		/// Creates out of context <see cref="EpsNeighborRsrqDiversity"/> using values from the most 
		/// recently created <see cref="EpsNeighborRsrqDiversity"/>
		/// </summary>
		/// <param name="utcTime">The time for the new information element in UTC format</param>
		/// <seealso cref="UtcTime"/>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsNeighborRsrqDiversity))
			{
				LatestEpsNeighborRsrqDiversity = new EpsNeighborRsrqDiversity(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsNeighborRsrqDiversity);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="EpsNeighborRsrqDiversity"/> that has been created by this composer instance
		/// </summary>
		/// <seealso cref="EpsNeighborRsrqDiversity"/>
		protected EpsNeighborRsrqDiversity LatestEpsNeighborRsrqDiversity
		{
			get { return this.latestEpsNeighborRsrqDiversity; }
			private set { this.latestEpsNeighborRsrqDiversity = value; }
		}

		#endregion
	}
}
