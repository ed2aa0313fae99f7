// Written: the constructors that the elements and descriptors of GsmArfcnTch.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class GsmArfcnTch
    {
        public GsmArfcnTch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(GsmArfcn), GsmArfcnTchDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmArfcnTch(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, GsmArfcn value)
            : base(value, GsmArfcnTchDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
