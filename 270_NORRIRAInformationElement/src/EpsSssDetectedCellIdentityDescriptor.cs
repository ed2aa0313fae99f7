/*
 * Describes the detected-cell identity element to the refinement framework. The attributes tag it
 * as LTE low-level radio-networking data with one Int32 per cell in its contract; unlike the
 * EARFCN array, this array is not nullable. A single shared instance registers a unitless base
 * unit limited to 0–503 and rebuilds elements from contracts.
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
    [Description(InformationElementIdentity.DetectedCellIdentity)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MeasurementCategory(MeasurementCategory.RadioNetworking)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [ContractType(typeof(InformationElementContract<Int32[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.cell)]
    public sealed partial class EpsSssDetectedCellIdentityDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        public static EpsSssDetectedCellIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The 0–503 limits appear here and again in OnPrepareUnit, so keep both pairs equal.
            Add(Unit.None, 0, 503, UnitOptions.BaseUnit | UnitOptions.SIPrefixApplicable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 503);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires InformationElementContract<Int32[]>, as declared by ContractType;
            // a nullable-array contract would throw InvalidCastException.
            return new EpsSssDetectedCellIdentity((InformationElementContract<Int32[]>)contract);
        }

        private static readonly EpsSssDetectedCellIdentityDescriptor OneAndOnlyInstance = new EpsSssDetectedCellIdentityDescriptor();
    }
}
