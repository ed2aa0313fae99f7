namespace NORRIRA.InformationElement
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Composer of <see cref="WcdmaNeighborScramblingCode"/>.
	/// </summary>
	/// <see cref="WcdmaNeighborScramblingCode" />
	[ComposesInformationElement(InformationElementIdentity.WcdmaNeighborScramblingCode)]
	public abstract class WcdmaNeighborScramblingCodeComposer : Composer
	{
		/// <summary>
		/// Gets the latest neighbor scrambling codes.
		/// </summary>
		/// <value>
		/// The latest neighbor scrambling codes.
		/// </value>
		protected WcdmaNeighborScramblingCode LatestWcdmaNeighborScramblingCode
		{
			get;
			private set;
		}

		/// <summary>
		/// Creates if changed.
		/// </summary>
		/// <param name="utcTime">The utc time.</param>
		/// <param name="value">The value.</param>
		protected void CreateIfChanged(
			UtcTime utcTime,
			IEnumerable<ScramblingCode> value)
		{
			// Sends when there is no in-context previous element, or when the codes differ element
			// by element in order. An identical sequence sends nothing.
			if (!InformationElement.IsNotNullAndInContext(
				this.LatestWcdmaNeighborScramblingCode) ||
				!this.LatestWcdmaNeighborScramblingCode.Value.SequenceEqual(value))
			{
				this.LatestWcdmaNeighborScramblingCode =
					new WcdmaNeighborScramblingCode(
					utcTime,
					base.ProviderInstanceIdentity,
					value);

				this.Send(LatestWcdmaNeighborScramblingCode);
			}
		}

		/// <summary>
		/// Creates the out of context.
		/// </summary>
		/// <param name="utcTime">The utc time.</param>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Leaves context only once. Further calls while already out of context send nothing.
			if (InformationElement.IsNotNullAndInContext(
				this.LatestWcdmaNeighborScramblingCode))
			{
				this.LatestWcdmaNeighborScramblingCode =
					new WcdmaNeighborScramblingCode(utcTime, base.ProviderInstanceIdentity);

				this.Send(this.LatestWcdmaNeighborScramblingCode);
			}
		}
	}
}
