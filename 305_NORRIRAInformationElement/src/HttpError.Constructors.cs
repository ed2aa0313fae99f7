// Written: the constructors that the elements and descriptors of HttpError.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class HttpError
    {
        public HttpError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpError(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ErrorCauseAndSessionIdentity value)
            : base(value, HttpErrorDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HttpError(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new ErrorCauseAndSessionIdentity(contract), HttpErrorDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
