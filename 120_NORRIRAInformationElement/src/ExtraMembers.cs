// Written: members that this part's classes read and that stood nowhere: the one instance field that five descriptors'
// static constructors assign and their Instance properties return, and the speech codec element made from its contract
// (its descriptor casts the contract through the file's Contract alias).

namespace NORRIRA.InformationElement
{
    partial class CurrentArfcnDescriptor
    {
        private static readonly CurrentArfcnDescriptor OneAndOnlyInstance;
    }

    partial class EpsPdnConnectionAddressTypeDescriptor
    {
        private static readonly EpsPdnConnectionAddressTypeDescriptor OneAndOnlyInstance;
    }

    partial class EpsPdnConnectionIpv4AddressDescriptor
    {
        private static readonly EpsPdnConnectionIpv4AddressDescriptor OneAndOnlyInstance;
    }

    partial class EpsPdnConnectionIpv6InterfaceIdentifierDescriptor
    {
        private static readonly EpsPdnConnectionIpv6InterfaceIdentifierDescriptor OneAndOnlyInstance;
    }

    partial class WcdmaSpreadingFactorUplinkDescriptor
    {
        private static readonly WcdmaSpreadingFactorUplinkDescriptor OneAndOnlyInstance;
    }

    partial class UtranSpeechCodec
    {
        internal UtranSpeechCodec(NORRIRA.Refinement.Contract.InformationElementContract<int> contract)
            : base(contract.InContext ? (NORRIRA.Business.SpeechCodecValue)contract.Value : default(NORRIRA.Business.SpeechCodecValue), UtranSpeechCodecDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
