// Written: the constructors that the elements and descriptors of CdmaSoftHandoffState.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class CdmaSoftHandoffState
    {
        public CdmaSoftHandoffState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(CdmaSoftHandoffStateValue), CdmaSoftHandoffStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaSoftHandoffState(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, CdmaSoftHandoffStateValue value)
            : base(value, CdmaSoftHandoffStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
