/*
 * Base for composers that build EvdoNeighborSetAge elements from nullable 16-bit values, send
 * them, and keep the newest in LatestEvdoNeighborSetAge. Create always builds and sends.
 * CreateOutOfContext checks the stored element first, so it sends a value-less element only once
 * after an in-context one.
 */
#region Using directives

using System;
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
	[ComposesInformationElement(InformationElementIdentity.EvdoNeighborSetAge)]
	public abstract class EvdoNeighborSetAgeComposer : Composer
	{
		#region Construction

		protected EvdoNeighborSetAgeComposer() 
			: base()
		{
		}

		#endregion

		protected void Create(UtcTime utcTime, IEnumerable<Int16?> value)
		{
			LatestEvdoNeighborSetAge = new EvdoNeighborSetAge(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoNeighborSetAge);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Skipped when nothing was sent yet or the last element is already out of context, so
			// repeated calls send at most one such element.
			if(LatestEvdoNeighborSetAge != null && LatestEvdoNeighborSetAge.InContext)
			{
				LatestEvdoNeighborSetAge = new EvdoNeighborSetAge(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoNeighborSetAge);
			}
		}

		/// <summary>
		/// Private setter: only Create and CreateOutOfContext replace it, and subclasses can only
		/// read it.
		/// </summary>
		protected EvdoNeighborSetAge LatestEvdoNeighborSetAge
		{
			get;
			private set;
		}
	}
}
