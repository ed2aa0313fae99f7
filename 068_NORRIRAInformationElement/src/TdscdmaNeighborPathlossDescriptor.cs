/*
 * Describes the TdscdmaNeighborPathloss element through its attributes and takes everything else
 * from UtranPathlossDescriptorBase, adding only a shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.NeighborPathloss)]
	[RadioTechnology(RadioTechnology.Tdscdma)]
	[MultiplePropertyAccessor(PropertyAccessorType.FromUnsignedByteArray, InformationElementDimensionIdentity.CarrierRssi)]
	[MiscCategory(MiscCategory.TransmitPilotChannelPower)]
	public sealed partial class TdscdmaNeighborPathlossDescriptor : UtranPathlossDescriptorBase
    {
        public static TdscdmaNeighborPathlossDescriptor Instance => m_instance;

        /// <summary>
        /// Built when the type is initialised and returned by Instance to every caller.
        /// </summary>
        private static readonly TdscdmaNeighborPathlossDescriptor m_instance = new TdscdmaNeighborPathlossDescriptor();
    }
}
