/*
 * Base for composers that turn nullable short sequences into EvdoNeighborSetWindowSize elements,
 * send them, and keep the latest. Create always builds and sends. CreateOutOfContext builds an
 * element without values and sends it only if the latest one is still in context, so it fires once
 * per loss of context.
 */
#region Using directives

using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

#endregion

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.EvdoNeighborSetWindowSize)]
	public abstract class EvdoNeighborSetWindowSizeComposer : Composer
	{
		#region Construction

		protected EvdoNeighborSetWindowSizeComposer()
			: base()
		{
		}

		#endregion

		protected void Create(UtcTime utcTime, IEnumerable<short?> value)
		{
			LatestEvdoNeighborSetWindowSize = new EvdoNeighborSetWindowSize(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoNeighborSetWindowSize);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Does nothing before the first element or when the latest is already out of context.
			if(LatestEvdoNeighborSetWindowSize != null && LatestEvdoNeighborSetWindowSize.InContext)
			{
				LatestEvdoNeighborSetWindowSize = new EvdoNeighborSetWindowSize(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoNeighborSetWindowSize);
			}
		}

		/// <summary>
		/// Readable by subclasses but replaced only by the two methods above.
		/// </summary>
		protected EvdoNeighborSetWindowSize LatestEvdoNeighborSetWindowSize
		{
			get;
			private set;
		}
	}
}
