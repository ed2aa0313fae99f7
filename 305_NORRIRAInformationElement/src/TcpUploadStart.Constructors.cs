// Written: the constructors that the elements and descriptors of TcpUploadStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    partial class TcpUploadStart
    {
        public TcpUploadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(TcpUploadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TcpUploadStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IPAddress value)
            : base(value, TcpUploadStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class TcpUploadStartDescriptor
    {
        private TcpUploadStartDescriptor()
        {
            Initialize();
        }
    }
}
