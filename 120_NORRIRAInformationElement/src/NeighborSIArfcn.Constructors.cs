// Written: the constructors that the elements and descriptors of NeighborSIArfcn.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    partial class NeighborSIArfcn
    {
        public NeighborSIArfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(SystemInformationNeighborCollector), NeighborSIArfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public NeighborSIArfcn(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, SystemInformationNeighborCollector value)
            : base(value, NeighborSIArfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
