// Written: the constructors that the elements and descriptors of DnsHostNameResolutionTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System;
using System.Collections.ObjectModel;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    partial class DnsHostNameResolutionTimeDescriptor
    {
        private DnsHostNameResolutionTimeDescriptor()
        {
            Initialize();
        }
    }

    partial class DnsHostNameResolutionTime
    {
        public DnsHostNameResolutionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DnsHostNameResolutionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public DnsHostNameResolutionTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DnsHostNameResolutionInformation value)
            : base(value, DnsHostNameResolutionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
