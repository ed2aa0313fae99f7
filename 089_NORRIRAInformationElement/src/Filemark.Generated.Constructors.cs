// Written: the constructors that the elements and descriptors of Filemark.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class Filemark
    {
        public Filemark(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(FilemarkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public Filemark(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Filemark value)
            : base(value, FilemarkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FilemarkDescriptor
    {
        private FilemarkDescriptor()
        {
            Initialize();
        }
    }
}
