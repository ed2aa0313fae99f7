// Written: the constructors that the elements and descriptors of PagingMobileIdentity.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    partial class PagingMobileIdentity
    {
        public PagingMobileIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<PagingIdentity>), PagingMobileIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PagingMobileIdentity(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<PagingIdentity> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<PagingIdentity>(System.Linq.Enumerable.ToList(value)), PagingMobileIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class PagingMobileIdentityDescriptor
    {
        private PagingMobileIdentityDescriptor()
        {
            Initialize();
        }
    }
}
