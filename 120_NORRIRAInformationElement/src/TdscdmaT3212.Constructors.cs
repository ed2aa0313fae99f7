// Written: the constructors that the elements and descriptors of TdscdmaT3212.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using System.Globalization;

    partial class TdscdmaT3212
    {
        public TdscdmaT3212(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), TdscdmaT3212Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaT3212(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, TdscdmaT3212Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
