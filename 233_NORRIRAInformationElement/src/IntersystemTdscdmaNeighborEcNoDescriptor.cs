/*
 * Describes the Ec/No element through a single shared descriptor that registers a decibel unit
 * limited to -30 to 0 and rebuilds elements from nullable double array contracts.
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
    [Description(InformationElementIdentity.IntersystemTdscdmaNeighborEcNo)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Group(GroupCategory.IntersystemTdscdmaNeighborCell)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.S3GRadioAccessBearer)]
    [MeasurementCategory(MeasurementCategory.Idle)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Index)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class IntersystemTdscdmaNeighborEcNoDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Created once at type initialisation; Instance always returns it.
        /// </summary>
        private static readonly IntersystemTdscdmaNeighborEcNoDescriptor OneAndOnlyInstance = new IntersystemTdscdmaNeighborEcNoDescriptor();
        public static IntersystemTdscdmaNeighborEcNoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract of any other type makes the cast throw InvalidCastException.
            return new IntersystemTdscdmaNeighborEcNo((InformationElementContract<double?[]>) informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // Range and Measuring are combined as flags, so the unit is registered with both
            // options.
            Add(Unit.Decibel, -30, 0, UnitOptions.Range | UnitOptions.Measuring);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Sets the same -30 to 0 bounds on the unit descriptor passed in; changing one range
            // without the other would make them disagree.
            unitDescriptor.ValueRange.Set(-30, 0);
        }
    }
}
