// Written: the constructors that the elements and descriptors of VccHandoverFromEutran.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Text;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;
    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    partial class VccHandoverFromEutran
    {
        public VccHandoverFromEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(VccHandoverFromEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public VccHandoverFromEutran(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, VccHandoverTypeValue value)
            : base(value, VccHandoverFromEutranDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class VccHandoverFromEutranDescriptor
    {
        private VccHandoverFromEutranDescriptor()
        {
            Initialize();
        }
    }
}
