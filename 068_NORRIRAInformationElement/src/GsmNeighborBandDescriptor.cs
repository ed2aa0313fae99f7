/*
 * Declares metadata for the GSM neighbor band element through attributes only. Its accessor is
 * indexable by name rather than by identity, keyed by GSM neighbor index, and the static
 * constructor builds the shared instance.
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
	[Description(InformationElementIdentity.GsmNeighborBand)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexablePropertyByName, InformationElementDimensionIdentity.GsmNeighborIndex)]
	[RadioTechnology(RadioTechnology.Gsm)]
	public sealed partial class GsmNeighborBandDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		#region Construction

		/// <summary>
		/// Built once by the static constructor; with NotApplicable as its raw type, this class
		/// adds no units or ranges.
		/// </summary>
		private static readonly GsmNeighborBandDescriptor m_instance;

		static GsmNeighborBandDescriptor()
		{
			m_instance = new GsmNeighborBandDescriptor();
		}

		public static GsmNeighborBandDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		#endregion
	}
}
