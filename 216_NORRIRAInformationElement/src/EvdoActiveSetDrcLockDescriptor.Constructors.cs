// Written: the constructors that the elements and descriptors of EvdoActiveSetDrcLockDescriptor.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using static NORRIRA.DataModel.MeasurementCategory;
    using static NORRIRA.Domain.Refinement.GroupCategory;
    using static NORRIRA.Domain.Refinement.MiscCategory;
    using static NORRIRA.IdentityRepository.RadioTechnology;
    using static NORRIRA.IdentityRepository.InformationElementIdentity;
    using static NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity;

    partial class EvdoActiveSetDrcLockDescriptor
    {
        private EvdoActiveSetDrcLockDescriptor()
        {
            Initialize();
        }
    }
}
