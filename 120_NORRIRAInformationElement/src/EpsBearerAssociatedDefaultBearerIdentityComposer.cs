/*
 * Abstract composer for the EPS bearer associated default bearer identity element, whose value is
 * a list of nullable bytes. CreateIfChanged sends a new element unless the latest in-context
 * element holds a list that ListComparer rates equal. CreateOutOfContext sends a value-less
 * element only while the latest element is in context.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using DataModel;
	using Refinement.Composer;
	using Refinement.Contract;
	using Refinement.InformationElement;
	using Refinement.Utility;
    using Binding.Information;
    using IdentityRepository;
    using Domain.Refinement;

	/// <summary>
	/// Abstract SCRIPT composer base class.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsBearerAssociatedDefaultBearerIdentity)]
	public abstract class EpsBearerAssociatedDefaultBearerIdentityComposer : Composer
	{
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (LatestEpsBearerAssociatedDefaultBearerIdentity != null && LatestEpsBearerAssociatedDefaultBearerIdentity.InContext)
			{
				LatestEpsBearerAssociatedDefaultBearerIdentity = new EpsBearerAssociatedDefaultBearerIdentity(utcTime, ProviderInstanceIdentity);
				Send(LatestEpsBearerAssociatedDefaultBearerIdentity);
			}
		} 

		protected void CreateIfChanged(UtcTime utcTime, IList<byte?> value)
		{
			// The lists are compared by ListComparer's nullable-aware comparison rather than by
			// reference. A zero result with an in-context latest element returns before Create, so
			// nothing is sent.
			if (LatestEpsBearerAssociatedDefaultBearerIdentity != null && LatestEpsBearerAssociatedDefaultBearerIdentity.InContext &&
				ListComparer.CompareEnumerablesOfNullableValueTypes(LatestEpsBearerAssociatedDefaultBearerIdentity.Value, value) == 0) 
            {
				return;
			}

			Create(utcTime, value);
		}

		protected EpsBearerAssociatedDefaultBearerIdentity LatestEpsBearerAssociatedDefaultBearerIdentity { get; private set; }

		/// <summary>
		/// Takes IEnumerable while the caller supplies an IList; the caller's list is handed
		/// directly to the element constructor.
		/// </summary>
		private void Create(UtcTime utcTime, IEnumerable<byte?> value)
		{
			LatestEpsBearerAssociatedDefaultBearerIdentity = new EpsBearerAssociatedDefaultBearerIdentity(utcTime, ProviderInstanceIdentity, value);
			Send(LatestEpsBearerAssociatedDefaultBearerIdentity);
		}
	}
}
