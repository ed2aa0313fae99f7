// Written: the constructors that the elements and descriptors of HttpEnd.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    partial class HttpEnd
    {
        public HttpEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSizeAndSessionIdentity value)
            : base(value, HttpEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpEnd(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new FileSizeAndSessionIdentity(contract), HttpEndDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
