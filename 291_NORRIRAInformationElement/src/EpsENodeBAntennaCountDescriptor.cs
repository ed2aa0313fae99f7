/*
 * Describes an Int32-valued information element through a single shared descriptor. It registers
 * one Number unit whose bounds are 0 to 4 and converts an incoming contract into an
 * EpsENodeBAntennaCount element.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using InformationElementContract = NORRIRA.Domain.Refinement.Contract.InformationElementContract;

namespace NORRIRA.InformationElement {

    [Description(InformationElementIdentity.EpsENodeBAntennaCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [Group(GroupCategory.NoGroup)]
    [MeasurementCategory(MeasurementCategory.Configuration)]
    [RadioTechnology(RadioTechnology.EpsLte)]
    [MiscCategory(MiscCategory.DeltaPlanningInformation)]
    [ContractType(typeof(NORRIRA.Refinement.Contract.InformationElementContract<Int32>))]
    public sealed partial class EpsENodeBAntennaCountDescriptor :
        ConcreteInformationElementDescriptor<Int32> {

        /// <summary>
        /// Built once when the type is initialised, and handed out by Instance, so every caller
        /// shares this one descriptor object.
        /// </summary>
        static readonly EpsENodeBAntennaCountDescriptor OneAndOnlyInstance =
            new EpsENodeBAntennaCountDescriptor();

        public new static EpsENodeBAntennaCountDescriptor Instance {
            get { return OneAndOnlyInstance; }
        }


        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract) {
            // The cast assumes the contract is the Int32 contract named in the ContractType
            // attribute, and any other contract type makes it throw InvalidCastException.
            return new EpsENodeBAntennaCount((NORRIRA.Refinement.Contract.InformationElementContract<Int32>)contract);
        }

        protected override void OnAddUnits() {
            Add(Unit.Number, 0, 4, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor) {
            unitDescriptor.ValueRange.Set(0, 4);
        }
    }

}
