// Written: the constructors that the elements and descriptors of HttpServicePost.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    partial class HttpPostStartDescriptor
    {
        private HttpPostStartDescriptor()
        {
            Initialize();
        }
    }

    partial class HttpPostEndDescriptor
    {
        private HttpPostEndDescriptor()
            : base(string.Empty)
        {
        }
    }

    partial class HttpPostEnd
    {
        public HttpPostEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostEnd(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSizeAndSessionIdentity value)
            : base(value, HttpPostEndDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HttpPostStart
    {
        public HttpPostStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HttpPostStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HttpPostStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, UriAndSessionIdentity value)
            : base(value, HttpPostStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
