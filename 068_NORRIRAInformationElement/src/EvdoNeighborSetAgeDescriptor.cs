/*
 * Declares metadata for the neighbor-set age element through attributes alone: categories,
 * description, radio technology, and an indexable accessor keyed by neighbor index. The static
 * constructor builds one shared instance, which Instance returns.
 */
#region Using directives

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
	[MiscCategory(MiscCategory.Evdo1x | MiscCategory.Hrpd)]
	[Description(InformationElementIdentity.EvdoNeighborSetAge)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexablePropertyByIdentity, InformationElementDimensionIdentity.EvdoNeighborIndex)]
	[RadioTechnology(RadioTechnology.ForwardModulationCdma2000OneXDo)]
	public sealed partial class EvdoNeighborSetAgeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		#region Construction

		/// <summary>
		/// Created once in the static constructor. With NotApplicable as its raw type and no
		/// overrides, this class defines no units or value ranges.
		/// </summary>
		private static readonly EvdoNeighborSetAgeDescriptor OneAndOnlyInstance;

		static EvdoNeighborSetAgeDescriptor()
		{
			OneAndOnlyInstance = new EvdoNeighborSetAgeDescriptor();
		}

		public static EvdoNeighborSetAgeDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		#endregion
	}
}
