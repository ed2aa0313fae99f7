// Written: the constructors that the elements and descriptors of WcdmaRlcRadioBearerDownlinkThroughputDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using InformationElementDimensionIdentity = NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
using ContractTypeAttribute = NORRIRA.Refinement.Contract.ContractTypeAttribute;
using MiscCategoryAttribute = NORRIRA.Refinement.InformationElement.MiscCategoryAttribute;
using MultiplePropertyAccessorAttribute = NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute;
using PropertyAccessorType = NORRIRA.Domain.Refinement.PropertyAccessorType;
using MiscCategory = NORRIRA.Domain.Refinement.MiscCategory;

namespace NORRIRA.InformationElement
{
    partial class WcdmaRlcRadioBearerDownlinkThroughputDescriptor
    {
        private WcdmaRlcRadioBearerDownlinkThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
