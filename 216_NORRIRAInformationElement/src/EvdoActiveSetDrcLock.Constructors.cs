// Written: the constructors that the elements and descriptors of EvdoActiveSetDrcLock.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class EvdoActiveSetDrcLock
    {
        public EvdoActiveSetDrcLock(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<DrcLockState>), EvdoActiveSetDrcLockDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoActiveSetDrcLock(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<NORRIRA.InformationElement.DrcLockState> value)
            : base(new System.Collections.Generic.List<NORRIRA.InformationElement.DrcLockState>(value).AsReadOnly(), EvdoActiveSetDrcLockDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
