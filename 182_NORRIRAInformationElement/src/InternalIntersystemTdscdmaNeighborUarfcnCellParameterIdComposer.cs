/*
 * Keeps the latest element listing TD-SCDMA UARFCN and cell parameter id pairs and sends a new one
 * through Send only when something changed. CreateIfChanged returns early when the stored element
 * is non-null and in context and its Value holds the same items in the same order as the input;
 * otherwise it builds, stores and sends a new element. CreateOutOfContext replaces an in-context
 * element with a value-less one.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.Linq;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Utility.Tdscdma;
	
	#region InformationElement: InternalIntersystemTdscdmaNeighborUarfcnCellParameterId
	
	/// <summary>
	/// Compose an information element as a service.
	/// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalIntersystemTdscdmaNeighborUarfcnCellParameterId)]
    public abstract class InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer : Composer
    {
				protected InternalIntersystemTdscdmaNeighborUarfcnCellParameterId LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId {
			get; private set;
		}
		
		protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, IReadOnlyList<TdscdmaUarfcnCellParameterId> value)
		{
			// SequenceEqual checks order as well as items: with [A, B] stored, passing [B, A]
			// counts as a change and is sent. When this first test passes, a null value makes
			// SequenceEqual throw ArgumentNullException.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId) && LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId.Value.SequenceEqual(value))
			{
				return;
			}
	
			// Reached on the first call, whenever no in-context element is stored, or when the
			// list differs.
			LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId = new InternalIntersystemTdscdmaNeighborUarfcnCellParameterId(utcTime, this.ProviderInstanceIdentity, value);
			Send(LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);
		}
		protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
		{
			// The same null-and-context test used above, so a value-less element is sent only to
			// close an in-context one.
			if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId))
			{
				LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId = new InternalIntersystemTdscdmaNeighborUarfcnCellParameterId(utcTime, this.ProviderInstanceIdentity);
				Send(LatestInternalIntersystemTdscdmaNeighborUarfcnCellParameterId);
			}
		}
	}
	#endregion // InternalIntersystemTdscdmaNeighborUarfcnCellParameterId
}
