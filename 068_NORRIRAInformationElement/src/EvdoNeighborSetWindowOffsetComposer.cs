/*
 * Base for composers that turn nullable byte sequences into EvdoNeighborSetWindowOffset elements,
 * send each one, and remember the newest. Create builds and sends on every call.
 * CreateOutOfContext sends a value-less element only while the remembered one is in context, then
 * stores it, so back-to-back calls produce one send.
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
	[ComposesInformationElement(InformationElementIdentity.EvdoNeighborSetWindowOffset)]
	public abstract class EvdoNeighborSetWindowOffsetComposer : Composer
	{
		#region Construction

		protected EvdoNeighborSetWindowOffsetComposer()
			: base()
		{
		}

		#endregion

		protected void Create(UtcTime utcTime, IEnumerable<Byte?> value)
		{
			LatestEvdoNeighborSetWindowOffset = new EvdoNeighborSetWindowOffset(utcTime, ProviderInstanceIdentity, value);

			Send(LatestEvdoNeighborSetWindowOffset);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Both a missing previous element and one already out of context make this call do
			// nothing.
			if(LatestEvdoNeighborSetWindowOffset != null && LatestEvdoNeighborSetWindowOffset.InContext)
			{
				LatestEvdoNeighborSetWindowOffset = new EvdoNeighborSetWindowOffset(utcTime, ProviderInstanceIdentity);

				Send(LatestEvdoNeighborSetWindowOffset);
			}
		}

		/// <summary>
		/// The last element built here is read by subclasses; only this class can replace it.
		/// </summary>
		protected EvdoNeighborSetWindowOffset LatestEvdoNeighborSetWindowOffset
		{
			get;
			private set;
		}
	}
}
