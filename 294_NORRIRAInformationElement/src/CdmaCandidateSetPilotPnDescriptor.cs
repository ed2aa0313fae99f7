/*
 * Describes the candidate-set pilot PN element. The attributes name an Int16?[] contract, the
 * radio technologies, the category and a row-format accessor over the antenna position index. The
 * methods supply the contract conversion and the unit set. Instance returns the one shared
 * descriptor. FromContract rebuilds an element from a received contract, OnAddUnits registers the
 * code unit and OnPrepareUnit sets its value range.
 */
#region Using Directives

using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
//------------------------------------------------------------------------------

    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    [MiscCategory(MiscCategory.CdmaPilotSet)]
    [Description((InformationElementIdentity)InformationElementIdentity.CdmaCandidateSetPilotPn)]
    [DataModel.RadioTechnology(RadioTechnology.Cdma2000)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.ServingAndNeighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.RowFormat, InformationElementDimensionIdentity.AntennaPositionArrayIndex)]
    public sealed partial class CdmaCandidateSetPilotPnDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
//--------------------------------------------------------------------------

        private static readonly CdmaCandidateSetPilotPnDescriptor OneAndOnlyInstance = new CdmaCandidateSetPilotPnDescriptor();

//--------------------------------------------------------------------------

        public static CdmaCandidateSetPilotPnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

//--------------------------------------------------------------------------

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast expects the Int16?[] contract named by ContractType and throws
            // InvalidCastException for any other contract type.
            return new CdmaCandidateSetPilotPn((InformationElementContract<Int16?[]>)contract);
        }

//--------------------------------------------------------------------------

        protected override void OnAddUnits()
        {
            // Code is registered as the default and reference unit, with 0 and 6 as the bounds
            // passed to Add.
            this.Add(Unit.Code, (Int16)0, (Int16)6, UnitOptions.DefaultUnit | UnitOptions.ReferenceUnit);
        }

//--------------------------------------------------------------------------

        protected override void OnPrepareUnit(UnitDescriptor<Int16> unitDescriptor)
        {
            // Unlike the Ec descriptors, this adds no colored sub-ranges; it only bounds the value
            // range to 0 through 511.
            unitDescriptor.ValueRange.Set((Int16)0, (Int16)511);
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
