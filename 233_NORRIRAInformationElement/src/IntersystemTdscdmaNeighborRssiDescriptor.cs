/*
 * Describes the RSSI element through one shared descriptor that registers a dBm unit from -140 to
 * 25 and rebuilds elements from nullable double array contracts.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.IntersystemTdscdmaNeighborRssi)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.S3GRadioAccessBearer)]
    [Group(GroupCategory.IntersystemTdscdmaNeighborCell)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MeasurementCategory(MeasurementCategory.Idle)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Index)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class IntersystemTdscdmaNeighborRssiDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Created once at type initialisation; Instance always returns it.
        /// </summary>
        private static readonly IntersystemTdscdmaNeighborRssiDescriptor OneAndOnlyInstance = new IntersystemTdscdmaNeighborRssiDescriptor();
        public static IntersystemTdscdmaNeighborRssiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract of any other type makes the cast throw InvalidCastException.
            return new IntersystemTdscdmaNeighborRssi((InformationElementContract<double?[]>) informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // Range and Measuring are combined as flags, so both options apply to the dBm unit.
            Add(Unit.Dbm, -140, 25, UnitOptions.Range | UnitOptions.Measuring);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Repeats the -140 to 25 bounds on the prepared unit; both places must change together
            // to stay consistent.
            unitDescriptor.ValueRange.Set(-140, 25);
        }
    }
}
