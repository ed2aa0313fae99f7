// Written: the constructors that the elements and descriptors of AqmOutOfSynch-Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Contract;

    partial class AqmOutOfSynch
    {
        public AqmOutOfSynch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(AqmOutOfSynchDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public AqmOutOfSynch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NotApplicable value)
            : base(value, AqmOutOfSynchDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class AqmOutOfSynchDescriptor
    {
        private AqmOutOfSynchDescriptor()
        {
            Initialize();
        }
    }
}
