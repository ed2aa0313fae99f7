// Written: the constructors that the elements and descriptors of FilemarkType.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class FilemarkType
    {
        public FilemarkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Business.FilemarkType), FilemarkTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FilemarkType(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Business.FilemarkType value)
            : base(value, FilemarkTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FilemarkTypeDescriptor
    {
        private FilemarkTypeDescriptor()
        {
            Initialize();
        }
    }
}
