// Written: the constructors that the elements and descriptors of CurrentArfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;

    partial class CurrentArfcn
    {
        public CurrentArfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmArfcn), CurrentArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CurrentArfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmArfcn value)
            : base(value, CurrentArfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CurrentArfcnDescriptor
    {
        private CurrentArfcnDescriptor()
        {
            Initialize();
        }
    }
}
