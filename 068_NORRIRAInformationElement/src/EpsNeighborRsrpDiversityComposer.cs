namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// The composer base class that produces <see
	/// cref="EpsNeighborRsrpDiversity"/> parsed from a signalling message
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsNeighborRsrpDiversity)]
	public abstract class EpsNeighborRsrpDiversityComposer : Composer
	{
		private EpsNeighborRsrpDiversity latestEpsNeighborRsrpDiversity;

		#region Method(s) for composed use

		/// <summary>
		/// Creates <see cref="EpsNeighborRsrpDiversity"/>
		/// </summary>
		/// <param name="utcTime"> The time for the new information element in UTC format</param>
		/// <param name="value"> The value to be used for the new information element</param>
		/// <seealso cref="DataModel.UtcTime"/>
		/// <seealso cref="IReadOnlyDictionary&lt;int, EpsRsrp&gt;"/>
		protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrp> value)
		{
			if (value.Any())
			{
				LatestEpsNeighborRsrpDiversity = new EpsNeighborRsrpDiversity(utcTime, ProviderInstanceIdentity, value);
				Send(LatestEpsNeighborRsrpDiversity);
			}
		}

		/// <summary>
		/// Creates out of context <see cref="EpsNeighborRsrpDiversity"/> using
		/// values from the most recently created <see
		/// cref="EpsNeighborRsrpDiversity"/>
		/// </summary>
		/// <param name="utcTime"> The time for the new information element in UTC format</param>
		/// <seealso cref="DataModel.UtcTime"/>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsNeighborRsrpDiversity))
			{
				LatestEpsNeighborRsrpDiversity = new EpsNeighborRsrpDiversity(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsNeighborRsrpDiversity);
			}
		}

		/// <summary>
		/// Gets the latest <see cref="EpsNeighborRsrpDiversity"/> that has
		/// been created by this composer instance
		/// </summary>
		/// <seealso cref="EpsNeighborRsrpDiversity"/>
		protected EpsNeighborRsrpDiversity LatestEpsNeighborRsrpDiversity
		{
			get { return latestEpsNeighborRsrpDiversity; }
			private set { latestEpsNeighborRsrpDiversity = value; }
		}

		#endregion
	}
}
