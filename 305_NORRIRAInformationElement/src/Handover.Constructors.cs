// Written: the constructors that the elements and descriptors of Handover.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;
    using NORRIRA.Services;

    partial class Handover
    {
        public Handover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(HandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public Handover(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, HandoverInformation value)
            : base(value, HandoverDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal Handover(NORRIRA.Refinement.Contract.ComplexEventContract contract)
            : base(new HandoverInformation(contract), HandoverDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
