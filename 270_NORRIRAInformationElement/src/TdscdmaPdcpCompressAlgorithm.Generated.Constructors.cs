// Written: the constructors that the elements and descriptors of TdscdmaPdcpCompressAlgorithm.Generated.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    partial class TdscdmaPdcpCompressAlgorithm
    {
        public TdscdmaPdcpCompressAlgorithm(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(RfcCompressType), TdscdmaPdcpCompressAlgorithmDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPdcpCompressAlgorithm(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, RfcCompressType value)
            : base(value, TdscdmaPdcpCompressAlgorithmDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
