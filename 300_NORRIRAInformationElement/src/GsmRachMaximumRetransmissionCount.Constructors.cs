// Written: the constructors that the elements and descriptors of GsmRachMaximumRetransmissionCount.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.


namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    partial class GsmRachMaximumRetransmissionCount
    {
        public GsmRachMaximumRetransmissionCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), GsmRachMaximumRetransmissionCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public GsmRachMaximumRetransmissionCount(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, GsmRachMaximumRetransmissionCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        // From its contract, as its descriptor's FromContract makes it.
        internal GsmRachMaximumRetransmissionCount(InformationElementContract<byte> contract)
            : base(contract.InContext ? contract.Value : default(byte), GsmRachMaximumRetransmissionCountDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
