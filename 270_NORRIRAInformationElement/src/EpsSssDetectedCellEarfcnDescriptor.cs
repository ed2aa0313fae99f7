/*
 * Describes the detected-cell EARFCN element to the refinement framework. The attributes tag it as
 * LTE low-level radio-networking data with one nullable Int32 per cell in its contract. A single
 * shared instance registers a unitless base unit limited to 0–65535 and rebuilds elements from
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
    [Description(InformationElementIdentity.DetectedCellEarfcn)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.RadioNetworking)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [ContractType(typeof(InformationElementContract<Int32?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.cell)]
    public sealed partial class EpsSssDetectedCellEarfcnDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        public static EpsSssDetectedCellEarfcnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The 0–65535 limits appear here and again in OnPrepareUnit, so change both pairs
            // together.
            Add(Unit.None, 0, 65535, UnitOptions.BaseUnit | UnitOptions.SIPrefixApplicable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 65535);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires the contract to be InformationElementContract<Int32?[]>, matching
            // the ContractType attribute; any other contract type throws InvalidCastException.
            return new EpsSssDetectedCellEarfcn((InformationElementContract<Int32?[]>)contract);
        }

        /// <summary>
        /// Created once when the type is initialised and returned by Instance.
        /// </summary>
        private static readonly EpsSssDetectedCellEarfcnDescriptor OneAndOnlyInstance = new EpsSssDetectedCellEarfcnDescriptor();
    }
}
