// Written: the constructors that the elements and descriptors of CdmaNarrowbandInterferenceScanAverageRssi.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    partial class CdmaNarrowbandInterferenceScanAverageRssi
    {
        public CdmaNarrowbandInterferenceScanAverageRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReceivedSignalStrength), CdmaNarrowbandInterferenceScanAverageRssiDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaNarrowbandInterferenceScanAverageRssi(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, ReceivedSignalStrength value)
            : base(value, CdmaNarrowbandInterferenceScanAverageRssiDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaNarrowbandInterferenceScanAverageRssi(InformationElementContract<double?> contract)
            : base(contract.InContext ? (contract.Value.HasValue ? new ReceivedSignalStrength(contract.Value.Value, Unit.Dbm) : ReceivedSignalStrength.InvalidValue) : default(ReceivedSignalStrength), CdmaNarrowbandInterferenceScanAverageRssiDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
