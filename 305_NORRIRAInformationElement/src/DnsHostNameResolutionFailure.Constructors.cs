// Written: the constructors that the elements and descriptors of DnsHostNameResolutionFailure.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Net;
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Data;

    partial class DnsHostNameResolutionFailure
    {
        public DnsHostNameResolutionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(DnsHostNameResolutionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public DnsHostNameResolutionFailure(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, DnsHostNameResolutionInformation value)
            : base(value, DnsHostNameResolutionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
