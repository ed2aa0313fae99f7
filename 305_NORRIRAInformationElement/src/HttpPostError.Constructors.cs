// Written: the constructors that the elements and descriptors of HttpPostError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpPostError
    {
        public HttpPostError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCauseAndSessionIdentity value)
            : base(value, HttpPostErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpPostError(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ErrorCauseAndSessionIdentity(contract), HttpPostErrorDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }

    partial class HttpPostErrorDescriptor
    {
        private HttpPostErrorDescriptor()
        {
            Initialize();
        }
    }
}
