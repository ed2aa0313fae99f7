// Written: the constructors that the elements and descriptors of _EvdoChannelNumber.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using CdmaChannelNumber = Business.CdmaChannelNumber;

    partial class EvdoChannelNumber
    {
        public EvdoChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<CdmaChannelNumber>), EvdoChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoChannelNumber(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<CdmaChannelNumber> value)
            : base(new System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelNumber>(System.Linq.Enumerable.ToList(value)), EvdoChannelNumberDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class EvdoChannelNumberDescriptor
    {
        private EvdoChannelNumberDescriptor()
        {
            Initialize();
        }
    }
}
