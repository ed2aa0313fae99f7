/*
 * Describes the pilot set band class element for Cdma2000 and Evdo. The attributes name a Byte?[]
 * contract, the category, the group and a row-format accessor over the pilot set index. Its value
 * type is NotApplicable and it adds no units or value ranges. Besides the shared Instance, it
 * supplies only FromContract, which rebuilds an element from a received contract.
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

    [ContractType(typeof(InformationElementContract<Byte?[]>))]
    [MiscCategory(MiscCategory.CdmaPilotSet)]
    [Description((InformationElementIdentity)InformationElementIdentity.CdmaPilotSetBandClass)]
    [DataModel.RadioTechnology(RadioTechnology.Cdma2000)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    [DataModel.MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.ServingAndNeighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.RowFormat, InformationElementDimensionIdentity.CdmaPilotSetIndex)]
    public sealed partial class CdmaPilotSetBandClassDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
//--------------------------------------------------------------------------

        private static readonly CdmaPilotSetBandClassDescriptor OneAndOnlyInstance = new CdmaPilotSetBandClassDescriptor();

//--------------------------------------------------------------------------

        public static CdmaPilotSetBandClassDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast expects the Byte?[] contract named by ContractType and throws
            // InvalidCastException for any other contract type.
            return new CdmaPilotSetBandClass((InformationElementContract<Byte?[]>)contract);
        }

//--------------------------------------------------------------------------

    }

//------------------------------------------------------------------------------
}
