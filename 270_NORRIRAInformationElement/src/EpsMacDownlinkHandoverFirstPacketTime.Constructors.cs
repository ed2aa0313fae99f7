// Written: the constructors that the elements and descriptors of EpsMacDownlinkHandoverFirstPacketTime.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class EpsMacDownlinkHandoverFirstPacketTime
    {
        public EpsMacDownlinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), EpsMacDownlinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsMacDownlinkHandoverFirstPacketTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, EpsMacDownlinkHandoverFirstPacketTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsMacDownlinkHandoverFirstPacketTime(NORRIRA.Refinement.Contract.InformationElementContract<double> contract)
            : base(contract.InContext ? contract.Value : default(double), EpsMacDownlinkHandoverFirstPacketTimeDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
