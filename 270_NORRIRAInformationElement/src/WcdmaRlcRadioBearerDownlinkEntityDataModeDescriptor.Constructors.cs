// Written: the constructors that the elements and descriptors of WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using InformationElementDimensionIdentity = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
using ContractTypeAttribute = NORRIRA.Refinement.Contract.ContractTypeAttribute;
using ContainedEnumerationAttribute = NORRIRA.Domain.Refinement.ContainedEnumerationAttribute;
using GroupAttribute = NORRIRA.Refinement.InformationElement.GroupAttribute;
using MeasurementCategoryAttribute = NORRIRA.DataModel.MeasurementCategoryAttribute;
using MultiplePropertyAccessorAttribute = NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute;
using MiscCategoryAttribute = NORRIRA.Refinement.InformationElement.MiscCategoryAttribute;
using NotApplicable = NORRIRA.Refinement.InformationElement.NotApplicable;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using GroupCategory = NORRIRA.Domain.Refinement.GroupCategory;
using MiscCategory = NORRIRA.Domain.Refinement.MiscCategory;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor
    {
        private WcdmaRlcRadioBearerDownlinkEntityDataModeDescriptor()
        {
            Initialize();
        }
    }
}
