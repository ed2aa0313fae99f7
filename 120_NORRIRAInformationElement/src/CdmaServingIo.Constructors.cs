// Written: the constructors that the elements and descriptors of CdmaServingIo.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaServingIo
    {
        public CdmaServingIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalStrength), CdmaServingIoDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaServingIo(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalStrength value)
            : base(value, CdmaServingIoDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaServingIo(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalStrength(contract.Value.Value, NORRIRA.DataModel.Unit.Decibel) : ReceivedSignalStrength.InvalidValue) : default(ReceivedSignalStrength), CdmaServingIoDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
