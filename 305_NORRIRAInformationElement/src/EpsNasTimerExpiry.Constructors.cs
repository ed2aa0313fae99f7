// Written: the constructors that the elements and descriptors of EpsNasTimerExpiry.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    partial class EpsNasTimerExpiry
    {
        public EpsNasTimerExpiry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(EpsNasTimerExpiryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsNasTimerExpiry(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, EpsNasTimerExpiryDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
