/*
 * Declares metadata for the GSM neighbor ARFCN element through attributes only, indexed by GSM
 * neighbor index, and exposes one shared instance built in the static constructor.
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
	[Description(InformationElementIdentity.GsmNeighborArfcn)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexablePropertyByIdentity, InformationElementDimensionIdentity.GsmNeighborIndex)]
	[RadioTechnology(RadioTechnology.Gsm)]
	public sealed partial class GsmNeighborArfcnDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		#region Construction

		/// <summary>
		/// Assigned once by the static constructor and returned by Instance. No units or value
		/// ranges are defined for this NotApplicable descriptor.
		/// </summary>
		private static readonly GsmNeighborArfcnDescriptor m_instance;

		static GsmNeighborArfcnDescriptor()
		{
			m_instance = new GsmNeighborArfcnDescriptor();
		}

		public static GsmNeighborArfcnDescriptor Instance
		{
			get
			{
				return m_instance;
			}
		}

		#endregion
	}
}
