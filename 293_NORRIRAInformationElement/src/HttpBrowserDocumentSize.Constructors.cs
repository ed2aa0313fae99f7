// Written: the constructors that the elements and descriptors of HttpBrowserDocumentSize.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class HttpBrowserDocumentSize
    {
        public HttpBrowserDocumentSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), HttpBrowserDocumentSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpBrowserDocumentSize(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, HttpBrowserDocumentSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
