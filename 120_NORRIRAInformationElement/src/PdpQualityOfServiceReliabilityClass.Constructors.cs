// Written: the constructors that the elements and descriptors of PdpQualityOfServiceReliabilityClass.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class PdpQualityOfServiceReliabilityClass
    {
        public PdpQualityOfServiceReliabilityClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(System.Collections.Generic.IReadOnlyList<byte?>), PdpQualityOfServiceReliabilityClassDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdpQualityOfServiceReliabilityClass(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, System.Collections.Generic.IEnumerable<byte?> value)
            : base(System.Linq.Enumerable.ToList(value).AsReadOnly(), PdpQualityOfServiceReliabilityClassDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal PdpQualityOfServiceReliabilityClass(InformationElementContract<byte?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(System.Collections.Generic.IReadOnlyList<byte?>), PdpQualityOfServiceReliabilityClassDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
