/*
 * Describes the TdscdmaNeighborCpi element through its attributes and shares one descriptor
 * through Instance. It registers a single unit-less scale from 0 to 127, shown in green.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.NeighborCpi)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.FromUnsignedByteArray, InformationElementDimensionIdentity.CarrierRssi)]
    [MiscCategory(MiscCategory.TransmitPilotChannelPower)]
    public sealed partial class TdscdmaNeighborCpiDescriptor : ConcreteInformationElementDescriptor<int>
    {
        public static TdscdmaNeighborCpiDescriptor Instance => m_instance;

        /// <summary>
        /// Created when the type is initialised; Instance hands out this object to every caller.
        /// </summary>
        private static readonly TdscdmaNeighborCpiDescriptor m_instance = new TdscdmaNeighborCpiDescriptor();

        protected override void OnAddUnits()
        {
			// Only Unit.None is added, so values carry no physical unit.
			Add(Unit.None, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
			unitDescriptor.ValueRange.Set(0, 127, Colors.Green);
        }
    }
}
