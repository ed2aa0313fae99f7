// Written: the constructors that the elements and descriptors of EvdoActiveSetDropTimerActive.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using System.Linq;
    using NORRIRA.Refinement.Composer;

    partial class EvdoActiveSetDropTimerActive
    {
        public EvdoActiveSetDropTimerActive(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<byte>), EvdoActiveSetDropTimerActiveDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetDropTimerActive(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte> value)
            : base(new System.Collections.Generic.List<byte>(value).AsReadOnly(), EvdoActiveSetDropTimerActiveDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
