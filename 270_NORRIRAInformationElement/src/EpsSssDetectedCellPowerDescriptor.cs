/*
 * Describes the detected-cell power element to the refinement framework. The attributes tag it as
 * LTE low-level radio-networking data with one double per cell in its contract. A single shared
 * instance registers a decibel base unit limited to −25 to 20 and rebuilds elements from
 * contracts.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.DetectedCellPower)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.RadioNetworking)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [ContractType(typeof(InformationElementContract<double[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.cell)]
    public sealed partial class EpsSssDetectedCellPowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        public static EpsSssDetectedCellPowerDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The −25 to 20 dB limits also appear in OnPrepareUnit, so change both together.
            Add(Unit.dB, -25, 20, UnitOptions.BaseUnit | UnitOptions.SIPrefixApplicable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-25, 20);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires InformationElementContract<double[]>, as declared by ContractType;
            // any other contract type throws InvalidCastException.
            return new EpsSssDetectedCellPower((InformationElementContract<double[]>)contract);
        }

        private static readonly EpsSssDetectedCellPowerDescriptor OneAndOnlyInstance = new EpsSssDetectedCellPowerDescriptor();
    }
}
