// Written: the constructors that the elements and descriptors of InternalUarfcnCheck.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;

    partial class InternalUarfcnCheck
    {
        public InternalUarfcnCheck(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), InternalUarfcnCheckDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public InternalUarfcnCheck(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, InternalUarfcnCheckDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
