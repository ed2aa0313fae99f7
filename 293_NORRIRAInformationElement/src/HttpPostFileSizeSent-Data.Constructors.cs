// Written: the constructors that the elements and descriptors of HttpPostFileSizeSent-Data.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class HttpPostFileSizeSent
    {
        public HttpPostFileSizeSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), HttpPostFileSizeSentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpPostFileSizeSent(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, HttpPostFileSizeSentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HttpPostFileSizeSentDescriptor
    {
        private HttpPostFileSizeSentDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class HttpPostThroughput
    {
        public HttpPostThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), HttpPostThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpPostThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, HttpPostThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HttpPostThroughputDescriptor
    {
        private HttpPostThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class HttpPostFileTransferTime
    {
        public HttpPostFileTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Duration), HttpPostFileTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HttpPostFileTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Duration value)
            : base(value, HttpPostFileTransferTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class HttpPostFileTransferTimeDescriptor
    {
        private HttpPostFileTransferTimeDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }
}
