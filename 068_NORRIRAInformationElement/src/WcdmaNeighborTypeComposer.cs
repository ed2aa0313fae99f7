namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility;

	/// <summary>
	/// Composer of <see cref="WcdmaNeighborType"/>.
	/// </summary>
	/// <seealso cref="WcdmaNeighborType" />
	[ComposesInformationElement(InformationElementIdentity.WcdmaNeighborType)]
	public abstract class WcdmaNeighborTypeComposer : Composer
	{
		/// <summary>
		/// Gets the latest wcdma neighbor type.
		/// </summary>
		/// <value>
		/// The latest wcdma neighbor type.
		/// </value>
		protected WcdmaNeighborType LatestWcdmaNeighborType
		{
			get;
			private set;
		}

		/// <summary>
		/// Creates this wcdma neighbor type if changed.
		/// </summary>
		/// <param name="utcTime">The utc time.</param>
		/// <param name="value">The neighbor type value.</param>
		protected void CreateIfChanged(
			UtcTime utcTime,
			IEnumerable<UtranNeighborTypeValue> value)
		{
			// Sends when there is no in-context previous element, or when ListComparer reports a
			// non-zero difference. A result of 0 means the lists are equal, and nothing is sent.
			if (!InformationElement.IsNotNullAndInContext(
				this.LatestWcdmaNeighborType) ||
				ListComparer.CompareEnumerablesOfEnums(
					this.LatestWcdmaNeighborType.Value, value) != 0)
			{
				this.LatestWcdmaNeighborType =
					new WcdmaNeighborType(utcTime, base.ProviderInstanceIdentity, value);

				this.Send(this.LatestWcdmaNeighborType);
			}
		}

		/// <summary>
		/// Creates this wcdma neighbor type mode info out of context.
		/// </summary>
		/// <param name="utcTime">The utc time.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Only the first call after an in-context element sends. Later calls while out of
			// context do nothing.
			if (InformationElement.IsNotNullAndInContext(
				this.LatestWcdmaNeighborType))
			{
				this.LatestWcdmaNeighborType =
					new WcdmaNeighborType(utcTime, base.ProviderInstanceIdentity);

				this.Send(this.LatestWcdmaNeighborType);
			}
		}
	}
}
