// Written: the constructors that the elements and descriptors of FilemarkText.Generated.cs are made with, which stood nowhere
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
    partial class FilemarkText
    {
        public FilemarkText(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), FilemarkTextDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public FilemarkText(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, FilemarkTextDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class FilemarkTextDescriptor
    {
        private FilemarkTextDescriptor()
        {
            Initialize();
        }
    }
}
