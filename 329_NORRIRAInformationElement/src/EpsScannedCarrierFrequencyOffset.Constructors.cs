// Written: the constructors that the elements and descriptors of EpsScannedCarrierFrequencyOffset.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    partial class EpsScannedCarrierFrequencyOffset
    {
        public EpsScannedCarrierFrequencyOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IDictionary<int, double?>), EpsScannedCarrierFrequencyOffsetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsScannedCarrierFrequencyOffset(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double?> value)
            : base(value, EpsScannedCarrierFrequencyOffsetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsScannedCarrierFrequencyOffset(InformationElementContract<IDictionary<int, double?>> contract)
            : base(contract.InContext ? contract.Value : default(IDictionary<int, double?>), EpsScannedCarrierFrequencyOffsetDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
