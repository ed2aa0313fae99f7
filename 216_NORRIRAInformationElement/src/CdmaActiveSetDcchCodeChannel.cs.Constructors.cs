// Written: the constructors that the elements and descriptors of CdmaActiveSetDcchCodeChannel.cs.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;

    partial class CdmaActiveSetDcchCodeChannel
    {
        public CdmaActiveSetDcchCodeChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<Int16>), CdmaActiveSetDcchCodeChannelDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaActiveSetDcchCodeChannel(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<short> value)
            : base(new System.Collections.Generic.List<short>(value).AsReadOnly(), CdmaActiveSetDcchCodeChannelDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class CdmaActiveSetDcchCodeChannelDescriptor
    {
        private CdmaActiveSetDcchCodeChannelDescriptor()
        {
            Initialize();
        }
    }
}
