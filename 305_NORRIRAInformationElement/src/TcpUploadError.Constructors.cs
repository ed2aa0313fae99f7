// Written: the constructors that the elements and descriptors of TcpUploadError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    partial class TcpUploadError
    {
        public TcpUploadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpUploadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpUploadError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCause value)
            : base(value, TcpUploadErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TcpUploadErrorDescriptor
    {
        private TcpUploadErrorDescriptor()
        {
            Initialize();
        }
    }
}
