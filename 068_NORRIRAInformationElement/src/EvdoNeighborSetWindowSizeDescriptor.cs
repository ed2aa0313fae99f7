/*
 * Declares metadata for the neighbor-set window size element through attributes only: categories,
 * description, radio technology, and an accessor indexed by neighbor index. The static constructor
 * makes the single shared instance returned by Instance.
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
	[Description(InformationElementIdentity.EvdoNeighborSetWindowSize)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexablePropertyByIdentity, InformationElementDimensionIdentity.EvdoNeighborIndex)]
	[RadioTechnology(RadioTechnology.ForwardModulationCdma2000OneXDo)]
	public sealed partial class EvdoNeighborSetWindowSizeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		#region Construction

		/// <summary>
		/// Set once by the static constructor. With NotApplicable as its raw type and no overrides,
		/// no units or value ranges are declared.
		/// </summary>
		private static readonly EvdoNeighborSetWindowSizeDescriptor OneAndOnlyInstance;

		static EvdoNeighborSetWindowSizeDescriptor()
		{
			OneAndOnlyInstance = new EvdoNeighborSetWindowSizeDescriptor();
		}

		public static EvdoNeighborSetWindowSizeDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		#endregion
	}
}
