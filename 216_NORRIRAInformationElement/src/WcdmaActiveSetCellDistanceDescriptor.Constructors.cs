// Written: the constructors that the elements and descriptors of WcdmaActiveSetCellDistanceDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.DescriptorBaseClasses;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.IdentityRepository.RadioTechnology;
    using static NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class WcdmaActiveSetCellDistanceDescriptor
    {
        private WcdmaActiveSetCellDistanceDescriptor()
            // No long description is given; the greatest distance shown is 100 km (guess, as 068's distance descriptors: the base needs one).
            : base(string.Empty, new NORRIRA.Business.Positioning.Distance(100000.0))
        {
            Initialize();
        }
    }
}
