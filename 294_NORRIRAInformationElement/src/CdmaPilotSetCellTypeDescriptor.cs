/*
 * Describes the 'Set of Cell Type' element to the refinement framework. The attributes give its
 * contract type (an int array), its categories, its two radio technologies and a string accessor
 * over the pilot-set dimension. The class provides one shared instance and rebuilds a
 * CdmaPilotSetCellType from a contract. Its generic argument is NotApplicable, and it registers no
 * units.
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
    /// <summary>
    /// Descriptor of the 'Set of Cell Type' information element.
    /// </summary>
    [MiscCategory(MiscCategory.CdmaPilotSets)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [Description(InformationElementIdentity.LoggedPilotSetCellType)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Group(GroupCategory.ServingAndNeighbor)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.String, InformationElementDimensionIdentity.CdmaPilotSet)]
    public sealed partial class CdmaPilotSetCellTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly CdmaPilotSetCellTypeDescriptor OneAndOnlyInstance;

        // Methods
        static CdmaPilotSetCellTypeDescriptor()
        {
            // Runs once in the static constructor, so every caller of Instance gets the same
            // descriptor.
            OneAndOnlyInstance = new CdmaPilotSetCellTypeDescriptor();
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the int-array contract declared in ContractType. A contract of any
            // other type throws InvalidCastException.
            return new CdmaPilotSetCellType((InformationElementContract<int[]>)contract);
        }

        // Properties
        public static CdmaPilotSetCellTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
