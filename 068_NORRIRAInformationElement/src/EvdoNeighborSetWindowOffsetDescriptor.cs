/*
 * Declares metadata for the neighbor-set window offset element purely through attributes, indexed
 * by neighbor index and tagged with categories and radio technology. The static constructor
 * creates the single shared instance that Instance exposes.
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
	[Description(InformationElementIdentity.EvdoNeighborSetWindowOffset)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexablePropertyByIdentity, InformationElementDimensionIdentity.EvdoNeighborIndex)]
	[RadioTechnology(RadioTechnology.ForwardModulationCdma2000OneXDo)]
	public sealed partial class EvdoNeighborSetWindowOffsetDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		#region Construction

		/// <summary>
		/// Filled once by the static constructor. The raw type is NotApplicable and the class
		/// overrides nothing, so no units or value range are set up here.
		/// </summary>
		private static readonly EvdoNeighborSetWindowOffsetDescriptor OneAndOnlyInstance;

		static EvdoNeighborSetWindowOffsetDescriptor()
		{
			OneAndOnlyInstance = new EvdoNeighborSetWindowOffsetDescriptor();
		}

		public static EvdoNeighborSetWindowOffsetDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		#endregion
	}
}
