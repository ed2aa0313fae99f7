// Written: the constructors that the elements and descriptors of PttStart.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Data;

    partial class PttStart
    {
        public PttStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(PttStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PttStart(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PttStartInformation value)
            : base(value, PttStartDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
