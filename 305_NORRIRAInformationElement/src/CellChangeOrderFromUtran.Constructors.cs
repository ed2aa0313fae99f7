// Written: the constructors that the elements and descriptors of CellChangeOrderFromUtran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;
    using NORRIRA.Services;

    partial class CellChangeOrderFromUtran
    {
        public CellChangeOrderFromUtran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(CellChangeOrderFromUtranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CellChangeOrderFromUtran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, CellChangeOrderFromUtranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CellChangeOrderFromUtranDescriptor
    {
        private CellChangeOrderFromUtranDescriptor()
        {
            Initialize();
        }
    }
}
